namespace CYLATRO.Data.Contracts.Properties {
    public partial class RightResources {
        
        public static string Recht_Description_99_RSSReader {
            get {
                return ResourceManager.GetString("Recht_Description_99_RSSReader", resourceCulture);
            }
        }
        
        public static string Recht_Name_1_WMS {
            get {
                return ResourceManager.GetString("Recht_Name_1_WMS", resourceCulture);
            }
        }
        
        public static string Recht_Name_10_Pickpositionenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_10_Pickpositionenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_100_UnbezahlteEingangsrechnungen {
            get {
                return ResourceManager.GetString("Recht_Name_100_UnbezahlteEingangsrechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_101_OffeneBestellungen {
            get {
                return ResourceManager.GetString("Recht_Name_101_OffeneBestellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_102_StatistikausVorlagen {
            get {
                return ResourceManager.GetString("Recht_Name_102_StatistikausVorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Name_103_Statistik {
            get {
                return ResourceManager.GetString("Recht_Name_103_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_104_ueberblickBestellungen {
            get {
                return ResourceManager.GetString("Recht_Name_104_ueberblickBestellungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_105_OffeneAuftraege {
            get {
                return ResourceManager.GetString("Recht_Name_105_OffeneAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_106_NichtbezahlteAuftraege {
            get {
                return ResourceManager.GetString("Recht_Name_106_NichtbezahlteAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_107_BestellungenvongesperrtenKunden {
            get {
                return ResourceManager.GetString("Recht_Name_107_BestellungenvongesperrtenKunden", resourceCulture);
            }
        }
        
        public static string Recht_Name_108_OffeneExpressAuftraege {
            get {
                return ResourceManager.GetString("Recht_Name_108_OffeneExpressAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_109_AuftraegeohneVersandart {
            get {
                return ResourceManager.GetString("Recht_Name_109_AuftraegeohneVersandart", resourceCulture);
            }
        }
        
        public static string Recht_Name_11_Artikelausbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_11_Artikelausbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_110_NichtlieferbareAuftraege {
            get {
                return ResourceManager.GetString("Recht_Name_110_NichtlieferbareAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_111_Abonnements {
            get {
                return ResourceManager.GetString("Recht_Name_111_Abonnements", resourceCulture);
            }
        }
        
        public static string Recht_Name_112_BestellungenproOnlineshop {
            get {
                return ResourceManager.GetString("Recht_Name_112_BestellungenproOnlineshop", resourceCulture);
            }
        }
        
        public static string Recht_Name_113_PaketeproMitarbeiter {
            get {
                return ResourceManager.GetString("Recht_Name_113_PaketeproMitarbeiter", resourceCulture);
            }
        }
        
        public static string Recht_Name_114_TopPacker {
            get {
                return ResourceManager.GetString("Recht_Name_114_TopPacker", resourceCulture);
            }
        }
        
        public static string Recht_Name_115_PaketeproMitarbeiterBalkendiagramm {
            get {
                return ResourceManager.GetString("Recht_Name_115_PaketeproMitarbeiterBalkendiagramm", resourceCulture);
            }
        }
        
        public static string Recht_Name_116_DashboardauchCYLATROPacktischundJTLWMS {
            get {
                return ResourceManager.GetString("Recht_Name_116_DashboardauchCYLATROPacktischundJTLWMS", resourceCulture);
            }
        }
        
        public static string Recht_Name_117_Allgemein {
            get {
                return ResourceManager.GetString("Recht_Name_117_Allgemein", resourceCulture);
            }
        }
        
        public static string Recht_Name_118_Lager {
            get {
                return ResourceManager.GetString("Recht_Name_118_Lager", resourceCulture);
            }
        }
        
        public static string Recht_Name_119_Beschaffung {
            get {
                return ResourceManager.GetString("Recht_Name_119_Beschaffung", resourceCulture);
            }
        }
        
        public static string Recht_Name_12_Boxenfuellen {
            get {
                return ResourceManager.GetString("Recht_Name_12_Boxenfuellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_120_Statistik {
            get {
                return ResourceManager.GetString("Recht_Name_120_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_121_Verkauf {
            get {
                return ResourceManager.GetString("Recht_Name_121_Verkauf", resourceCulture);
            }
        }
        
        public static string Recht_Name_123_Lagerwert {
            get {
                return ResourceManager.GetString("Recht_Name_123_Lagerwert", resourceCulture);
            }
        }
        
        public static string Recht_Name_124_LoginmitallenFirmen {
            get {
                return ResourceManager.GetString("Recht_Name_124_LoginmitallenFirmen", resourceCulture);
            }
        }
        
        public static string Recht_Name_125_AuftraegemitAuftragsfarben {
            get {
                return ResourceManager.GetString("Recht_Name_125_AuftraegemitAuftragsfarben", resourceCulture);
            }
        }
        
        public static string Recht_Name_126_TeillieferbareAuftraege {
            get {
                return ResourceManager.GetString("Recht_Name_126_TeillieferbareAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Name_127_ueberbuchungenerlauben {
            get {
                return ResourceManager.GetString("Recht_Name_127_ueberbuchungenerlauben", resourceCulture);
            }
        }
        
        public static string Recht_Name_128_CYLATROWawi {
            get {
                return ResourceManager.GetString("Recht_Name_128_CYLATROWawi", resourceCulture);
            }
        }
        
        public static string Recht_Name_129_Artikel {
            get {
                return ResourceManager.GetString("Recht_Name_129_Artikel", resourceCulture);
            }
        }
        
        public static string Recht_Name_13_Boxenuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_13_Boxenuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_130_Artikeldetails {
            get {
                return ResourceManager.GetString("Recht_Name_130_Artikeldetails", resourceCulture);
            }
        }
        
        public static string Recht_Name_131_KategorieWarengruppe {
            get {
                return ResourceManager.GetString("Recht_Name_131_KategorieWarengruppe", resourceCulture);
            }
        }
        
        public static string Recht_Name_132_Stammdaten {
            get {
                return ResourceManager.GetString("Recht_Name_132_Stammdaten", resourceCulture);
            }
        }
        
        public static string Recht_Name_133_Verkaufspreise {
            get {
                return ResourceManager.GetString("Recht_Name_133_Verkaufspreise", resourceCulture);
            }
        }
        
        public static string Recht_Name_134_Lageroptionen {
            get {
                return ResourceManager.GetString("Recht_Name_134_Lageroptionen", resourceCulture);
            }
        }
        
        public static string Recht_Name_135_Onlineshops {
            get {
                return ResourceManager.GetString("Recht_Name_135_Onlineshops", resourceCulture);
            }
        }
        
        public static string Recht_Name_136_EigeneFelder {
            get {
                return ResourceManager.GetString("Recht_Name_136_EigeneFelder", resourceCulture);
            }
        }
        
        public static string Recht_Name_137_Beschreibung {
            get {
                return ResourceManager.GetString("Recht_Name_137_Beschreibung", resourceCulture);
            }
        }
        
        public static string Recht_Name_138_Sonstiges {
            get {
                return ResourceManager.GetString("Recht_Name_138_Sonstiges", resourceCulture);
            }
        }
        
        public static string Recht_Name_14_Boxensperren {
            get {
                return ResourceManager.GetString("Recht_Name_14_Boxensperren", resourceCulture);
            }
        }
        
        public static string Recht_Name_140_Variationen {
            get {
                return ResourceManager.GetString("Recht_Name_140_Variationen", resourceCulture);
            }
        }
        
        public static string Recht_Name_141_Bilder {
            get {
                return ResourceManager.GetString("Recht_Name_141_Bilder", resourceCulture);
            }
        }
        
        public static string Recht_Name_142_StuecklistenKonfigurator {
            get {
                return ResourceManager.GetString("Recht_Name_142_StuecklistenKonfigurator", resourceCulture);
            }
        }
        
        public static string Recht_Name_144_Dateien {
            get {
                return ResourceManager.GetString("Recht_Name_144_Dateien", resourceCulture);
            }
        }
        
        public static string Recht_Name_146_AttributeMerkmale {
            get {
                return ResourceManager.GetString("Recht_Name_146_AttributeMerkmale", resourceCulture);
            }
        }
        
        public static string Recht_Name_148_Lieferanten {
            get {
                return ResourceManager.GetString("Recht_Name_148_Lieferanten", resourceCulture);
            }
        }
        
        public static string Recht_Name_149_Sonderpreise {
            get {
                return ResourceManager.GetString("Recht_Name_149_Sonderpreise", resourceCulture);
            }
        }
        
        public static string Recht_Name_15_Boxenwechseln {
            get {
                return ResourceManager.GetString("Recht_Name_15_Boxenwechseln", resourceCulture);
            }
        }
        
        public static string Recht_Name_150_Verkaufskanaele {
            get {
                return ResourceManager.GetString("Recht_Name_150_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string Recht_Name_151_Varkombiserstellen {
            get {
                return ResourceManager.GetString("Recht_Name_151_Varkombiserstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_152_Kategoriedetails {
            get {
                return ResourceManager.GetString("Recht_Name_152_Kategoriedetails", resourceCulture);
            }
        }
        
        public static string Recht_Name_153_Beschreibungen {
            get {
                return ResourceManager.GetString("Recht_Name_153_Beschreibungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_154_SichtbarkeitundRabatt {
            get {
                return ResourceManager.GetString("Recht_Name_154_SichtbarkeitundRabatt", resourceCulture);
            }
        }
        
        public static string Recht_Name_155_Onlineshops {
            get {
                return ResourceManager.GetString("Recht_Name_155_Onlineshops", resourceCulture);
            }
        }
        
        public static string Recht_Name_156_Attribute {
            get {
                return ResourceManager.GetString("Recht_Name_156_Attribute", resourceCulture);
            }
        }
        
        public static string Recht_Name_157_EigeneFelder {
            get {
                return ResourceManager.GetString("Recht_Name_157_EigeneFelder", resourceCulture);
            }
        }
        
        public static string Recht_Name_158_Bilder {
            get {
                return ResourceManager.GetString("Recht_Name_158_Bilder", resourceCulture);
            }
        }
        
        public static string Recht_Name_159_Einkaufspreise {
            get {
                return ResourceManager.GetString("Recht_Name_159_Einkaufspreise", resourceCulture);
            }
        }
        
        public static string Recht_Name_16_VorzeitigerDruck {
            get {
                return ResourceManager.GetString("Recht_Name_16_VorzeitigerDruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_160_Einsehen {
            get {
                return ResourceManager.GetString("Recht_Name_160_Einsehen", resourceCulture);
            }
        }
        
        public static string Recht_Name_161_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_161_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_162_Artikelaenderungen {
            get {
                return ResourceManager.GetString("Recht_Name_162_Artikelaenderungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_163_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_163_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_164_Korrekturbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_164_Korrekturbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_165_Seriennummerneditieren {
            get {
                return ResourceManager.GetString("Recht_Name_165_Seriennummerneditieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_166_Seriennummernloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_166_Seriennummernloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_167_Boxenfuellen {
            get {
                return ResourceManager.GetString("Recht_Name_167_Boxenfuellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_168_Allgemein {
            get {
                return ResourceManager.GetString("Recht_Name_168_Allgemein", resourceCulture);
            }
        }
        
        public static string Recht_Name_169_KategorienundArtikelverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_169_KategorienundArtikelverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_17_Druckzuruecksetzen {
            get {
                return ResourceManager.GetString("Recht_Name_17_Druckzuruecksetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_170_Wareneingaengedurchfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_170_Wareneingaengedurchfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Name_171_Lieferantenverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_171_Lieferantenverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_172_Kundenverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_172_Kundenverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_176_Listenansichtenanpassen {
            get {
                return ResourceManager.GetString("Recht_Name_176_Listenansichtenanpassen", resourceCulture);
            }
        }
        
        public static string Recht_Name_177_EigeneListenansichtenanpassen {
            get {
                return ResourceManager.GetString("Recht_Name_177_EigeneListenansichtenanpassen", resourceCulture);
            }
        }
        
        public static string Recht_Name_178_InternetuebertragungAbgleich {
            get {
                return ResourceManager.GetString("Recht_Name_178_InternetuebertragungAbgleich", resourceCulture);
            }
        }
        
        public static string Recht_Name_179_Datenbankimportierenexportieren {
            get {
                return ResourceManager.GetString("Recht_Name_179_Datenbankimportierenexportieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_18_Umlagern {
            get {
                return ResourceManager.GetString("Recht_Name_18_Umlagern", resourceCulture);
            }
        }
        
        public static string Recht_Name_180_eBayAbgleich {
            get {
                return ResourceManager.GetString("Recht_Name_180_eBayAbgleich", resourceCulture);
            }
        }
        
        public static string Recht_Name_181_Lieferantenbestellungenfreigeben {
            get {
                return ResourceManager.GetString("Recht_Name_181_Lieferantenbestellungenfreigeben", resourceCulture);
            }
        }
        
        public static string Recht_Name_182_Statistik {
            get {
                return ResourceManager.GetString("Recht_Name_182_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Name_183_CYLATROAmeise {
            get {
                return ResourceManager.GetString("Recht_Name_183_CYLATROAmeise", resourceCulture);
            }
        }
        
        public static string Recht_Name_185_ZahlungsetzenbeiEingangsrechnungen {
            get {
                return ResourceManager.GetString("Recht_Name_185_ZahlungsetzenbeiEingangsrechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_186_ListenexportierenumehralseineZeilekopieren {
            get {
                return ResourceManager.GetString("Recht_Name_186_ListenexportierenumehralseineZeilekopieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_187_Einstellungenverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_187_Einstellungenverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_188_Dashboardverwalten {
            get {
                return ResourceManager.GetString("Recht_Name_188_Dashboardverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Name_189_Lieferantenbestellungennachtraeglichbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_189_Lieferantenbestellungennachtraeglichbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_19_Pickpositionenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_19_Pickpositionenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_191_Artikelloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_191_Artikelloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_192_Kategorieloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_192_Kategorieloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_193_MobilerPacktisch {
            get {
                return ResourceManager.GetString("Recht_Name_193_MobilerPacktisch", resourceCulture);
            }
        }
        
        public static string Recht_Name_194_Mahnwesen {
            get {
                return ResourceManager.GetString("Recht_Name_194_Mahnwesen", resourceCulture);
            }
        }
        
        public static string Recht_Name_195_Mahnstufenkonfigurieren {
            get {
                return ResourceManager.GetString("Recht_Name_195_Mahnstufenkonfigurieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_196_Mahnstoppsetzen {
            get {
                return ResourceManager.GetString("Recht_Name_196_Mahnstoppsetzen", resourceCulture);
            }
        }
        
        public static string Recht_Name_197_Mahnungenerstellen {
            get {
                return ResourceManager.GetString("Recht_Name_197_Mahnungenerstellen", resourceCulture);
            }
        }
        
        public static string Recht_Name_198_SammelUmlagerung {
            get {
                return ResourceManager.GetString("Recht_Name_198_SammelUmlagerung", resourceCulture);
            }
        }
        
        public static string Recht_Name_199_KomplettenPlatzumlagern {
            get {
                return ResourceManager.GetString("Recht_Name_199_KomplettenPlatzumlagern", resourceCulture);
            }
        }
        
        public static string Recht_Name_2_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_2_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_20_Boxenverpacken {
            get {
                return ResourceManager.GetString("Recht_Name_20_Boxenverpacken", resourceCulture);
            }
        }
        
        public static string Recht_Name_200_KomplettenUmlagerungswagenumlagern {
            get {
                return ResourceManager.GetString("Recht_Name_200_KomplettenUmlagerungswagenumlagern", resourceCulture);
            }
        }
        
        public static string Recht_Name_201_KomplettenPlatzumlagern {
            get {
                return ResourceManager.GetString("Recht_Name_201_KomplettenPlatzumlagern", resourceCulture);
            }
        }
        
        public static string Recht_Name_204_Menues {
            get {
                return ResourceManager.GetString("Recht_Name_204_Menues", resourceCulture);
            }
        }
        
        public static string Recht_Name_205_CYLATROWawi {
            get {
                return ResourceManager.GetString("Recht_Name_205_CYLATROWawi", resourceCulture);
            }
        }
        
        public static string Recht_Name_206_Datenbank {
            get {
                return ResourceManager.GetString("Recht_Name_206_Datenbank", resourceCulture);
            }
        }
        
        public static string Recht_Name_207_CYLATROAmeise {
            get {
                return ResourceManager.GetString("Recht_Name_207_CYLATROAmeise", resourceCulture);
            }
        }
        
        public static string Recht_Name_208_CYLATROPacktisch {
            get {
                return ResourceManager.GetString("Recht_Name_208_CYLATROPacktisch", resourceCulture);
            }
        }
        
        public static string Recht_Name_209_Drucker {
            get {
                return ResourceManager.GetString("Recht_Name_209_Drucker", resourceCulture);
            }
        }
        
        public static string Recht_Name_21_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Name_21_Pakethinzufuegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_210_Artikel {
            get {
                return ResourceManager.GetString("Recht_Name_210_Artikel", resourceCulture);
            }
        }
        
        public static string Recht_Name_211_MindesthaltbarkeitsdatumMHD {
            get {
                return ResourceManager.GetString("Recht_Name_211_MindesthaltbarkeitsdatumMHD", resourceCulture);
            }
        }
        
        public static string Recht_Name_212_Sonderpreise {
            get {
                return ResourceManager.GetString("Recht_Name_212_Sonderpreise", resourceCulture);
            }
        }
        
        public static string Recht_Name_213_Bildgroeßen {
            get {
                return ResourceManager.GetString("Recht_Name_213_Bildgroeßen", resourceCulture);
            }
        }
        
        public static string Recht_Name_214_EAN {
            get {
                return ResourceManager.GetString("Recht_Name_214_EAN", resourceCulture);
            }
        }
        
        public static string Recht_Name_215_Hersteller {
            get {
                return ResourceManager.GetString("Recht_Name_215_Hersteller", resourceCulture);
            }
        }
        
        public static string Recht_Name_216_Warengruppen {
            get {
                return ResourceManager.GetString("Recht_Name_216_Warengruppen", resourceCulture);
            }
        }
        
        public static string Recht_Name_217_VerkaufsMaßeinheiten {
            get {
                return ResourceManager.GetString("Recht_Name_217_VerkaufsMaßeinheiten", resourceCulture);
            }
        }
        
        public static string Recht_Name_218_Artikelzustaende {
            get {
                return ResourceManager.GetString("Recht_Name_218_Artikelzustaende", resourceCulture);
            }
        }
        
        public static string Recht_Name_219_Lieferstatus {
            get {
                return ResourceManager.GetString("Recht_Name_219_Lieferstatus", resourceCulture);
            }
        }
        
        public static string Recht_Name_22_EazyShipping {
            get {
                return ResourceManager.GetString("Recht_Name_22_EazyShipping", resourceCulture);
            }
        }
        
        public static string Recht_Name_220_CrossSellingGruppen {
            get {
                return ResourceManager.GetString("Recht_Name_220_CrossSellingGruppen", resourceCulture);
            }
        }
        
        public static string Recht_Name_221_Konfigurationsgruppen {
            get {
                return ResourceManager.GetString("Recht_Name_221_Konfigurationsgruppen", resourceCulture);
            }
        }
        
        public static string Recht_Name_222_EigeneFelder {
            get {
                return ResourceManager.GetString("Recht_Name_222_EigeneFelder", resourceCulture);
            }
        }
        
        public static string Recht_Name_223_Attribute {
            get {
                return ResourceManager.GetString("Recht_Name_223_Attribute", resourceCulture);
            }
        }
        
        public static string Recht_Name_224_Merkmale {
            get {
                return ResourceManager.GetString("Recht_Name_224_Merkmale", resourceCulture);
            }
        }
        
        public static string Recht_Name_225_Lager {
            get {
                return ResourceManager.GetString("Recht_Name_225_Lager", resourceCulture);
            }
        }
        
        public static string Recht_Name_226_Wareneingangshistorie {
            get {
                return ResourceManager.GetString("Recht_Name_226_Wareneingangshistorie", resourceCulture);
            }
        }
        
        public static string Recht_Name_227_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Name_227_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Name_228_KorrekturUmbuchung {
            get {
                return ResourceManager.GetString("Recht_Name_228_KorrekturUmbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Name_229_Inventur {
            get {
                return ResourceManager.GetString("Recht_Name_229_Inventur", resourceCulture);
            }
        }
        
        public static string Recht_Name_23_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Name_23_Pakethinzufuegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_230_Lagerbewertung {
            get {
                return ResourceManager.GetString("Recht_Name_230_Lagerbewertung", resourceCulture);
            }
        }
        
        public static string Recht_Name_231_Lager {
            get {
                return ResourceManager.GetString("Recht_Name_231_Lager", resourceCulture);
            }
        }
        
        public static string Recht_Name_232_Kunden {
            get {
                return ResourceManager.GetString("Recht_Name_232_Kunden", resourceCulture);
            }
        }
        
        public static string Recht_Name_233_Kontodaten {
            get {
                return ResourceManager.GetString("Recht_Name_233_Kontodaten", resourceCulture);
            }
        }
        
        public static string Recht_Name_234_Kundengruppen {
            get {
                return ResourceManager.GetString("Recht_Name_234_Kundengruppen", resourceCulture);
            }
        }
        
        public static string Recht_Name_235_Kundenkategorien {
            get {
                return ResourceManager.GetString("Recht_Name_235_Kundenkategorien", resourceCulture);
            }
        }
        
        public static string Recht_Name_236_Doublettenerkennung {
            get {
                return ResourceManager.GetString("Recht_Name_236_Doublettenerkennung", resourceCulture);
            }
        }
        
        public static string Recht_Name_237_Verkauf {
            get {
                return ResourceManager.GetString("Recht_Name_237_Verkauf", resourceCulture);
            }
        }
        
        public static string Recht_Name_24_Auftragsuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_24_Auftragsuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_240_Preisliste {
            get {
                return ResourceManager.GetString("Recht_Name_240_Preisliste", resourceCulture);
            }
        }
        
        public static string Recht_Name_241_Auftraegexml {
            get {
                return ResourceManager.GetString("Recht_Name_241_Auftraegexml", resourceCulture);
            }
        }
        
        public static string Recht_Name_242_Auftragsattribute {
            get {
                return ResourceManager.GetString("Recht_Name_242_Auftragsattribute", resourceCulture);
            }
        }
        
        public static string Recht_Name_243_Auftragsfarben {
            get {
                return ResourceManager.GetString("Recht_Name_243_Auftragsfarben", resourceCulture);
            }
        }
        
        public static string Recht_Name_244_Zahlungen {
            get {
                return ResourceManager.GetString("Recht_Name_244_Zahlungen", resourceCulture);
            }
        }
        
        public static string Recht_Name_245_OffenePosten {
            get {
                return ResourceManager.GetString("Recht_Name_245_OffenePosten", resourceCulture);
            }
        }
        
        public static string Recht_Name_246_Zahlungsabgleich {
            get {
                return ResourceManager.GetString("Recht_Name_246_Zahlungsabgleich", resourceCulture);
            }
        }
        
        public static string Recht_Name_247_Mahnlauf {
            get {
                return ResourceManager.GetString("Recht_Name_247_Mahnlauf", resourceCulture);
            }
        }
        
        public static string Recht_Name_248_Buchungsdatenveraltet {
            get {
                return ResourceManager.GetString("Recht_Name_248_Buchungsdatenveraltet", resourceCulture);
            }
        }
        
        public static string Recht_Name_249_Zahlungsarten {
            get {
                return ResourceManager.GetString("Recht_Name_249_Zahlungsarten", resourceCulture);
            }
        }
        
        public static string Recht_Name_25_Lagerplatzuebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_25_Lagerplatzuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_250_Mahnstufen {
            get {
                return ResourceManager.GetString("Recht_Name_250_Mahnstufen", resourceCulture);
            }
        }
        
        public static string Recht_Name_251_Versand {
            get {
                return ResourceManager.GetString("Recht_Name_251_Versand", resourceCulture);
            }
        }
        
        public static string Recht_Name_252_Versandlistendruck {
            get {
                return ResourceManager.GetString("Recht_Name_252_Versandlistendruck", resourceCulture);
            }
        }
        
        public static string Recht_Name_253_Versandarten {
            get {
                return ResourceManager.GetString("Recht_Name_253_Versandarten", resourceCulture);
            }
        }
        
        public static string Recht_Name_254_Versandklassen {
            get {
                return ResourceManager.GetString("Recht_Name_254_Versandklassen", resourceCulture);
            }
        }
        
        public static string Recht_Name_255_PacktischWMSAusgabe {
            get {
                return ResourceManager.GetString("Recht_Name_255_PacktischWMSAusgabe", resourceCulture);
            }
        }
        
        public static string Recht_Name_256_CYLATROShippingLabels {
            get {
                return ResourceManager.GetString("Recht_Name_256_CYLATROShippingLabels", resourceCulture);
            }
        }
        
        public static string Recht_Name_257_VersanddatenExport {
            get {
                return ResourceManager.GetString("Recht_Name_257_VersanddatenExport", resourceCulture);
            }
        }
        
        public static string Recht_Name_258_VersanddatenImport {
            get {
                return ResourceManager.GetString("Recht_Name_258_VersanddatenImport", resourceCulture);
            }
        }
        
        public static string Recht_Name_259_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_259_Retouren", resourceCulture);
            }
        }
        
        public static string Recht_Name_26_Lagerplaetzeeditieren {
            get {
                return ResourceManager.GetString("Recht_Name_26_Lagerplaetzeeditieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_260_Seriennummern {
            get {
                return ResourceManager.GetString("Recht_Name_260_Seriennummern", resourceCulture);
            }
        }
        
        public static string Recht_Name_261_Gruende {
            get {
                return ResourceManager.GetString("Recht_Name_261_Gruende", resourceCulture);
            }
        }
        
        public static string Recht_Name_262_Status {
            get {
                return ResourceManager.GetString("Recht_Name_262_Status", resourceCulture);
            }
        }
        
        public static string Recht_Name_263_Marktplaetze {
            get {
                return ResourceManager.GetString("Recht_Name_263_Marktplaetze", resourceCulture);
            }
        }
        
        public static string Recht_Name_264_Amazon {
            get {
                return ResourceManager.GetString("Recht_Name_264_Amazon", resourceCulture);
            }
        }
        
        public static string Recht_Name_265_KontenAnbindung {
            get {
                return ResourceManager.GetString("Recht_Name_265_KontenAnbindung", resourceCulture);
            }
        }
        
        public static string Recht_Name_266_AmazonLister {
            get {
                return ResourceManager.GetString("Recht_Name_266_AmazonLister", resourceCulture);
            }
        }
        
        public static string Recht_Name_267_Variationen {
            get {
                return ResourceManager.GetString("Recht_Name_267_Variationen", resourceCulture);
            }
        }
        
        public static string Recht_Name_268_Varationswerte {
            get {
                return ResourceManager.GetString("Recht_Name_268_Varationswerte", resourceCulture);
            }
        }
        
        public static string Recht_Name_269_Zuordnungenentfernen {
            get {
                return ResourceManager.GetString("Recht_Name_269_Zuordnungenentfernen", resourceCulture);
            }
        }
        
        public static string Recht_Name_27_Artikeluebersicht {
            get {
                return ResourceManager.GetString("Recht_Name_27_Artikeluebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Name_270_VorauswahlProduktkategorien {
            get {
                return ResourceManager.GetString("Recht_Name_270_VorauswahlProduktkategorien", resourceCulture);
            }
        }
        
        public static string Recht_Name_271_eBay {
            get {
                return ResourceManager.GetString("Recht_Name_271_eBay", resourceCulture);
            }
        }
        
        public static string Recht_Name_272_KontenAnbindung {
            get {
                return ResourceManager.GetString("Recht_Name_272_KontenAnbindung", resourceCulture);
            }
        }
    }
}
