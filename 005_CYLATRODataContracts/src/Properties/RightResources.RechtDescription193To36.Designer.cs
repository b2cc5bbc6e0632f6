namespace CYLATRO.Data.Contracts.Properties {
    // Hinweis: Diese Datei wurde von der StronglyTypedResourceBuilder automatisch generiert
    // Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class RightResources {
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_193_MobilerPacktisch {
            get {
                return ResourceManager.GetString("Recht_Description_193_MobilerPacktisch", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_194_Mahnwesen {
            get {
                return ResourceManager.GetString("Recht_Description_194_Mahnwesen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_195_Mahnstufenkonfigurieren {
            get {
                return ResourceManager.GetString("Recht_Description_195_Mahnstufenkonfigurieren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_196_Mahnstoppsetzen {
            get {
                return ResourceManager.GetString("Recht_Description_196_Mahnstoppsetzen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_197_Mahnungenerstellen {
            get {
                return ResourceManager.GetString("Recht_Description_197_Mahnungenerstellen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_198_SammelUmlagerung {
            get {
                return ResourceManager.GetString("Recht_Description_198_SammelUmlagerung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_199_KomplettenPlatzumlagern {
            get {
                return ResourceManager.GetString("Recht_Description_199_KomplettenPlatzumlagern", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_2_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Description_2_Wareneingang", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_20_Boxenverpacken {
            get {
                return ResourceManager.GetString("Recht_Description_20_Boxenverpacken", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_200_KomplettenUmlagerungswagenumlagern {
            get {
                return ResourceManager.GetString("Recht_Description_200_KomplettenUmlagerungswagenumlagern", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_201_KomplettenPlatzumlagern {
            get {
                return ResourceManager.GetString("Recht_Description_201_KomplettenPlatzumlagern", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_204_Menues {
            get {
                return ResourceManager.GetString("Recht_Description_204_Menues", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_205_CYLATROWawi {
            get {
                return ResourceManager.GetString("Recht_Description_205_CYLATROWawi", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_206_Datenbank {
            get {
                return ResourceManager.GetString("Recht_Description_206_Datenbank", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_207_CYLATROAmeise {
            get {
                return ResourceManager.GetString("Recht_Description_207_CYLATROAmeise", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_208_CYLATROPacktisch {
            get {
                return ResourceManager.GetString("Recht_Description_208_CYLATROPacktisch", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_209_Drucker {
            get {
                return ResourceManager.GetString("Recht_Description_209_Drucker", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_21_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Description_21_Pakethinzufuegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_210_Artikel {
            get {
                return ResourceManager.GetString("Recht_Description_210_Artikel", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_211_MindesthaltbarkeitsdatumMHD {
            get {
                return ResourceManager.GetString("Recht_Description_211_MindesthaltbarkeitsdatumMHD", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_212_Sonderpreise {
            get {
                return ResourceManager.GetString("Recht_Description_212_Sonderpreise", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_213_Bildgroeßen {
            get {
                return ResourceManager.GetString("Recht_Description_213_Bildgroeßen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_214_EAN {
            get {
                return ResourceManager.GetString("Recht_Description_214_EAN", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_215_Hersteller {
            get {
                return ResourceManager.GetString("Recht_Description_215_Hersteller", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_216_Warengruppen {
            get {
                return ResourceManager.GetString("Recht_Description_216_Warengruppen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_217_VerkaufsMaßeinheiten {
            get {
                return ResourceManager.GetString("Recht_Description_217_VerkaufsMaßeinheiten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_218_Artikelzustaende {
            get {
                return ResourceManager.GetString("Recht_Description_218_Artikelzustaende", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_219_Lieferstatus {
            get {
                return ResourceManager.GetString("Recht_Description_219_Lieferstatus", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_22_EazyShipping {
            get {
                return ResourceManager.GetString("Recht_Description_22_EazyShipping", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_220_CrossSellingGruppen {
            get {
                return ResourceManager.GetString("Recht_Description_220_CrossSellingGruppen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_221_Konfigurationsgruppen {
            get {
                return ResourceManager.GetString("Recht_Description_221_Konfigurationsgruppen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_222_EigeneFelder {
            get {
                return ResourceManager.GetString("Recht_Description_222_EigeneFelder", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_223_Attribute {
            get {
                return ResourceManager.GetString("Recht_Description_223_Attribute", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_224_Merkmale {
            get {
                return ResourceManager.GetString("Recht_Description_224_Merkmale", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_225_Lager {
            get {
                return ResourceManager.GetString("Recht_Description_225_Lager", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_226_Wareneingangshistorie {
            get {
                return ResourceManager.GetString("Recht_Description_226_Wareneingangshistorie", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_227_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Description_227_Wareneingang", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_228_KorrekturUmbuchung {
            get {
                return ResourceManager.GetString("Recht_Description_228_KorrekturUmbuchung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_229_Inventur {
            get {
                return ResourceManager.GetString("Recht_Description_229_Inventur", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_23_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Description_23_Pakethinzufuegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_230_Lagerbewertung {
            get {
                return ResourceManager.GetString("Recht_Description_230_Lagerbewertung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_231_Lager {
            get {
                return ResourceManager.GetString("Recht_Description_231_Lager", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_232_Kunden {
            get {
                return ResourceManager.GetString("Recht_Description_232_Kunden", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_233_Kontodaten {
            get {
                return ResourceManager.GetString("Recht_Description_233_Kontodaten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_234_Kundengruppen {
            get {
                return ResourceManager.GetString("Recht_Description_234_Kundengruppen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_235_Kundenkategorien {
            get {
                return ResourceManager.GetString("Recht_Description_235_Kundenkategorien", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_236_Doublettenerkennung {
            get {
                return ResourceManager.GetString("Recht_Description_236_Doublettenerkennung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_237_Verkauf {
            get {
                return ResourceManager.GetString("Recht_Description_237_Verkauf", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_24_Auftragsuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_24_Auftragsuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_240_Preisliste {
            get {
                return ResourceManager.GetString("Recht_Description_240_Preisliste", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_241_Auftraegexml {
            get {
                return ResourceManager.GetString("Recht_Description_241_Auftraegexml", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_242_Auftragsattribute {
            get {
                return ResourceManager.GetString("Recht_Description_242_Auftragsattribute", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_243_Auftragsfarben {
            get {
                return ResourceManager.GetString("Recht_Description_243_Auftragsfarben", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_244_Zahlungen {
            get {
                return ResourceManager.GetString("Recht_Description_244_Zahlungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_245_OffenePosten {
            get {
                return ResourceManager.GetString("Recht_Description_245_OffenePosten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_246_Zahlungsabgleich {
            get {
                return ResourceManager.GetString("Recht_Description_246_Zahlungsabgleich", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_247_Mahnlauf {
            get {
                return ResourceManager.GetString("Recht_Description_247_Mahnlauf", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_248_Buchungsdatenveraltet {
            get {
                return ResourceManager.GetString("Recht_Description_248_Buchungsdatenveraltet", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_249_Zahlungsarten {
            get {
                return ResourceManager.GetString("Recht_Description_249_Zahlungsarten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_25_Lagerplatzuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_25_Lagerplatzuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_250_Mahnstufen {
            get {
                return ResourceManager.GetString("Recht_Description_250_Mahnstufen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_251_Versand {
            get {
                return ResourceManager.GetString("Recht_Description_251_Versand", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_252_Versandlistendruck {
            get {
                return ResourceManager.GetString("Recht_Description_252_Versandlistendruck", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_253_Versandarten {
            get {
                return ResourceManager.GetString("Recht_Description_253_Versandarten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_254_Versandklassen {
            get {
                return ResourceManager.GetString("Recht_Description_254_Versandklassen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_255_PacktischWMSAusgabe {
            get {
                return ResourceManager.GetString("Recht_Description_255_PacktischWMSAusgabe", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_256_CYLATROShippingLabels {
            get {
                return ResourceManager.GetString("Recht_Description_256_CYLATROShippingLabels", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_257_VersanddatenExport {
            get {
                return ResourceManager.GetString("Recht_Description_257_VersanddatenExport", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_258_VersanddatenImport {
            get {
                return ResourceManager.GetString("Recht_Description_258_VersanddatenImport", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_259_Retouren {
            get {
                return ResourceManager.GetString("Recht_Description_259_Retouren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_26_Lagerplaetzeeditieren {
            get {
                return ResourceManager.GetString("Recht_Description_26_Lagerplaetzeeditieren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_260_Seriennummern {
            get {
                return ResourceManager.GetString("Recht_Description_260_Seriennummern", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_261_Gruende {
            get {
                return ResourceManager.GetString("Recht_Description_261_Gruende", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_262_Status {
            get {
                return ResourceManager.GetString("Recht_Description_262_Status", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_263_Marktplaetze {
            get {
                return ResourceManager.GetString("Recht_Description_263_Marktplaetze", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_264_Amazon {
            get {
                return ResourceManager.GetString("Recht_Description_264_Amazon", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_265_KontenAnbindung {
            get {
                return ResourceManager.GetString("Recht_Description_265_KontenAnbindung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_266_AmazonLister {
            get {
                return ResourceManager.GetString("Recht_Description_266_AmazonLister", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_267_Variationen {
            get {
                return ResourceManager.GetString("Recht_Description_267_Variationen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_268_Varationswerte {
            get {
                return ResourceManager.GetString("Recht_Description_268_Varationswerte", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_269_Zuordnungenentfernen {
            get {
                return ResourceManager.GetString("Recht_Description_269_Zuordnungenentfernen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_27_Artikeluebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_27_Artikeluebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_270_VorauswahlProduktkategorien {
            get {
                return ResourceManager.GetString("Recht_Description_270_VorauswahlProduktkategorien", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_271_eBay {
            get {
                return ResourceManager.GetString("Recht_Description_271_eBay", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_272_KontenAnbindung {
            get {
                return ResourceManager.GetString("Recht_Description_272_KontenAnbindung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_273_Angebotsimport {
            get {
                return ResourceManager.GetString("Recht_Description_273_Angebotsimport", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_274_GlobaleAngebotsvorlagen {
            get {
                return ResourceManager.GetString("Recht_Description_274_GlobaleAngebotsvorlagen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_275_Designvorlagen {
            get {
                return ResourceManager.GetString("Recht_Description_275_Designvorlagen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_276_AutomBewertungen {
            get {
                return ResourceManager.GetString("Recht_Description_276_AutomBewertungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_277_eBayLogbuch {
            get {
                return ResourceManager.GetString("Recht_Description_277_eBayLogbuch", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_278_Onlineshop {
            get {
                return ResourceManager.GetString("Recht_Description_278_Onlineshop", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_279_OnlineshopAnbindung {
            get {
                return ResourceManager.GetString("Recht_Description_279_OnlineshopAnbindung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_28_Artikeleditieren {
            get {
                return ResourceManager.GetString("Recht_Description_28_Artikeleditieren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_280_Bestellungen {
            get {
                return ResourceManager.GetString("Recht_Description_280_Bestellungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_281_Neukunden {
            get {
                return ResourceManager.GetString("Recht_Description_281_Neukunden", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_282_Verfuegbarkeitsanfragen {
            get {
                return ResourceManager.GetString("Recht_Description_282_Verfuegbarkeitsanfragen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_283_OnlineshopAbgleich {
            get {
                return ResourceManager.GetString("Recht_Description_283_OnlineshopAbgleich", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_284_Komplettabgleich {
            get {
                return ResourceManager.GetString("Recht_Description_284_Komplettabgleich", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_285_Sortimentstransfer {
            get {
                return ResourceManager.GetString("Recht_Description_285_Sortimentstransfer", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_286_Downloaddateien {
            get {
                return ResourceManager.GetString("Recht_Description_286_Downloaddateien", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_287_Admin {
            get {
                return ResourceManager.GetString("Recht_Description_287_Admin", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_288_FirmenEMailEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Description_288_FirmenEMailEinstellungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_289_BenutzerRechte {
            get {
                return ResourceManager.GetString("Recht_Description_289_BenutzerRechte", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_29_Inventur {
            get {
                return ResourceManager.GetString("Recht_Description_29_Inventur", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_290_GlobaleEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Description_290_GlobaleEinstellungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_291_AllgemeineEinstellungen {
            get {
                return ResourceManager.GetString("Recht_Description_291_AllgemeineEinstellungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_292_Laender {
            get {
                return ResourceManager.GetString("Recht_Description_292_Laender", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_293_Postleitzahlen {
            get {
                return ResourceManager.GetString("Recht_Description_293_Postleitzahlen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_294_Sprachen {
            get {
                return ResourceManager.GetString("Recht_Description_294_Sprachen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_295_Waehrungen {
            get {
                return ResourceManager.GetString("Recht_Description_295_Waehrungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_296_Nummernkreise {
            get {
                return ResourceManager.GetString("Recht_Description_296_Nummernkreise", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_297_GlobaleTextbausteine {
            get {
                return ResourceManager.GetString("Recht_Description_297_GlobaleTextbausteine", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_298_Steuern {
            get {
                return ResourceManager.GetString("Recht_Description_298_Steuern", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_299_Steuerverwaltung {
            get {
                return ResourceManager.GetString("Recht_Description_299_Steuerverwaltung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_3_FreierWareneingang {
            get {
                return ResourceManager.GetString("Recht_Description_3_FreierWareneingang", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_30_Inventuranlegen {
            get {
                return ResourceManager.GetString("Recht_Description_30_Inventuranlegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_300_Steuerklassen {
            get {
                return ResourceManager.GetString("Recht_Description_300_Steuerklassen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_301_Steuerschluesel {
            get {
                return ResourceManager.GetString("Recht_Description_301_Steuerschluesel", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_302_DruckEMailExportVorlagen {
            get {
                return ResourceManager.GetString("Recht_Description_302_DruckEMailExportVorlagen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_303_Ausgabeoptionenveraltet {
            get {
                return ResourceManager.GetString("Recht_Description_303_Ausgabeoptionenveraltet", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_304_PreisSteuerdarstellung {
            get {
                return ResourceManager.GetString("Recht_Description_304_PreisSteuerdarstellung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_305_NachrichtenVorlagen {
            get {
                return ResourceManager.GetString("Recht_Description_305_NachrichtenVorlagen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_306_Formulartexte {
            get {
                return ResourceManager.GetString("Recht_Description_306_Formulartexte", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_307_CYLATROWorkflows {
            get {
                return ResourceManager.GetString("Recht_Description_307_CYLATROWorkflows", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_308_JTLWORKER {
            get {
                return ResourceManager.GetString("Recht_Description_308_JTLWORKER", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_309_Hintergrundprozesse {
            get {
                return ResourceManager.GetString("Recht_Description_309_Hintergrundprozesse", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_31_Inventurloeschen {
            get {
                return ResourceManager.GetString("Recht_Description_31_Inventurloeschen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_310_Listenansichtenveraltet {
            get {
                return ResourceManager.GetString("Recht_Description_310_Listenansichtenveraltet", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_311_DirekteUmlagerunginanderesLager {
            get {
                return ResourceManager.GetString("Recht_Description_311_DirekteUmlagerunginanderesLager", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_312_UmlagerunginanderesLagerueberStreckenlager {
            get {
                return ResourceManager.GetString("Recht_Description_312_UmlagerunginanderesLagerueberStreckenlager", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_313_CYLATROWawiLogbuch {
            get {
                return ResourceManager.GetString("Recht_Description_313_CYLATROWawiLogbuch", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_314_HilfeLizenzen {
            get {
                return ResourceManager.GetString("Recht_Description_314_HilfeLizenzen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_315_Lizenz {
            get {
                return ResourceManager.GetString("Recht_Description_315_Lizenz", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_316_CYLATROPacktisch {
            get {
                return ResourceManager.GetString("Recht_Description_316_CYLATROPacktisch", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_317_Auftragverpacken {
            get {
                return ResourceManager.GetString("Recht_Description_317_Auftragverpacken", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_318_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Description_318_Pakethinzufuegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_319_Retouren {
            get {
                return ResourceManager.GetString("Recht_Description_319_Retouren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_32_BegonneneInventurloeschen {
            get {
                return ResourceManager.GetString("Recht_Description_32_BegonneneInventurloeschen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_320_Korrekturbetragbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_320_Korrekturbetragbearbeiten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_321_Statussetzen {
            get {
                return ResourceManager.GetString("Recht_Description_321_Statussetzen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_322_Artikelzustand {
            get {
                return ResourceManager.GetString("Recht_Description_322_Artikelzustand", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_323_ManuelleWorkflowausfuehrung {
            get {
                return ResourceManager.GetString("Recht_Description_323_ManuelleWorkflowausfuehrung", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_324_Retouren {
            get {
                return ResourceManager.GetString("Recht_Description_324_Retouren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_325_Rechnungskorrekturerstellen {
            get {
                return ResourceManager.GetString("Recht_Description_325_Rechnungskorrekturerstellen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_326_Umtauschauftragerstellen {
            get {
                return ResourceManager.GetString("Recht_Description_326_Umtauschauftragerstellen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_327_Zahlungsabgleich {
            get {
                return ResourceManager.GetString("Recht_Description_327_Zahlungsabgleich", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_328_Zahlungsanbieteranlegenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_328_Zahlungsanbieteranlegenbearbeiten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_329_Kontenabgleichen {
            get {
                return ResourceManager.GetString("Recht_Description_329_Kontenabgleichen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_33_Inventurdetails {
            get {
                return ResourceManager.GetString("Recht_Description_33_Inventurdetails", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_330_Umsaetzeeinsehen {
            get {
                return ResourceManager.GetString("Recht_Description_330_Umsaetzeeinsehen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_331_Zahlungenbearbeitenzuweisen {
            get {
                return ResourceManager.GetString("Recht_Description_331_Zahlungenbearbeitenzuweisen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_332_Eingaengeeinsehen {
            get {
                return ResourceManager.GetString("Recht_Description_332_Eingaengeeinsehen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_333_Zahlungsetzen {
            get {
                return ResourceManager.GetString("Recht_Description_333_Zahlungsetzen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_334_Rueckhaltegruende {
            get {
                return ResourceManager.GetString("Recht_Description_334_Rueckhaltegruende", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_335_Retouren {
            get {
                return ResourceManager.GetString("Recht_Description_335_Retouren", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_336_Korrekturbetragbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_336_Korrekturbetragbearbeiten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_337_Statussetzen {
            get {
                return ResourceManager.GetString("Recht_Description_337_Statussetzen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_338_Ersatzauftraganlegen {
            get {
                return ResourceManager.GetString("Recht_Description_338_Ersatzauftraganlegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_339_Ersatzauftraganlegen {
            get {
                return ResourceManager.GetString("Recht_Description_339_Ersatzauftraganlegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_34_AndAks {
            get {
                return ResourceManager.GetString("Recht_Description_34_AndAks", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_340_Artikeluebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_340_Artikeluebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_341_Beschaffungsuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_341_Beschaffungsuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_342_Lageruebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_342_Lageruebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_343_Kundenuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_343_Kundenuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_344_Verkaufsuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_344_Verkaufsuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_345_Zahlungen {
            get {
                return ResourceManager.GetString("Recht_Description_345_Zahlungen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_346_Versanduebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_346_Versanduebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_347_Retourenuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_347_Retourenuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_348_Marktplatzuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_348_Marktplatzuebersicht", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_349_Onlineshop {
            get {
                return ResourceManager.GetString("Recht_Description_349_Onlineshop", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_35_AktBestaendeuebernehmen {
            get {
                return ResourceManager.GetString("Recht_Description_35_AktBestaendeuebernehmen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_350_Statistik {
            get {
                return ResourceManager.GetString("Recht_Description_350_Statistik", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_352_Toolbar {
            get {
                return ResourceManager.GetString("Recht_Description_352_Toolbar", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_353_Nachschub {
            get {
                return ResourceManager.GetString("Recht_Description_353_Nachschub", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_354_Zahlungsausgangeinsehen {
            get {
                return ResourceManager.GetString("Recht_Description_354_Zahlungsausgangeinsehen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_355_Zahlungsausgangbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_355_Zahlungsausgangbearbeiten", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_356_Zahlungsausgangsenden {
            get {
                return ResourceManager.GetString("Recht_Description_356_Zahlungsausgangsenden", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_358_ManuelleWorkflows {
            get {
                return ResourceManager.GetString("Recht_Description_358_ManuelleWorkflows", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_359_Artikelanlegen {
            get {
                return ResourceManager.GetString("Recht_Description_359_Artikelanlegen", resourceCulture);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public static string Recht_Description_36_Inventurbuchen {
            get {
                return ResourceManager.GetString("Recht_Description_36_Inventurbuchen", resourceCulture);
            }
        }
    }
}
