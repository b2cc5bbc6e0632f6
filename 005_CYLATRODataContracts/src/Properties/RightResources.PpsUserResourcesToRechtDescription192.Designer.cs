namespace CYLATRO.Data.Contracts.Properties {
    public partial class RightResources {
        
        public static string PPS_UserResources_Show_Name {
            get {
                return ResourceManager.GetString("PPS_UserResources_Show_Name", resourceCulture);
            }
        }
        
        public static string PPS_UserResources_Update_Description {
            get {
                return ResourceManager.GetString("PPS_UserResources_Update_Description", resourceCulture);
            }
        }
        
        public static string PPS_UserResources_Update_Name {
            get {
                return ResourceManager.GetString("PPS_UserResources_Update_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_BinOverview_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_BinOverview_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_BinOverview_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_BinOverview_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_InboundPosting_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_InboundPosting_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_InboundPosting_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_InboundPosting_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_ItemsOverview_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_ItemsOverview_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_ItemsOverview_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_ItemsOverview_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_OutboundPosting_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_OutboundPosting_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_OutboundPosting_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_OutboundPosting_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_ReplenishmentOrders_Cancel_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_ReplenishmentOrders_Cancel_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_ReplenishmentOrders_Cancel_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_ReplenishmentOrders_Cancel_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_ReplenishmentOrders_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_ReplenishmentOrders_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_ReplenishmentOrders_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_ReplenishmentOrders_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Internal_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Internal_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Main_PrintLabels_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Main_PrintLabels_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Main_PrintLabels_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Main_PrintLabels_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Main_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Main_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Main_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Main_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Main_Usage_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Main_Usage_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Main_Usage_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Main_Usage_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_DispositionProduction_Create_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_DispositionProduction_Create_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_DispositionProduction_Create_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_DispositionProduction_Create_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_DispositionProduction_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_DispositionProduction_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_DispositionProduction_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_DispositionProduction_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_DispositionProduction_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_DispositionProduction_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_DispositionProduction_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_DispositionProduction_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionAssistant_Description {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionAssistant_Description", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionAssistant_Description_Duplicate_1_ {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionAssistant_Description_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionAssistant_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionAssistant_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionAssistant_Name_Duplicate_1_ {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionAssistant_Name_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionOrder_Create_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionOrder_Create_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionOrder_Create_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionOrder_Create_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionOrder_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionOrder_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionOrder_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionOrder_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionOrder_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionOrder_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_ProductionOrder_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_ProductionOrder_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Cancel_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Cancel_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Cancel_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Cancel_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Delete_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Delete_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Delete_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Delete_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Resume_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Resume_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Resume_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Resume_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_Session_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_Session_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_SimpleProduction_Create_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_SimpleProduction_Create_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_SimpleProduction_Create_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_SimpleProduction_Create_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_SimpleProduction_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_SimpleProduction_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_SimpleProduction_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_SimpleProduction_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_SimpleProduction_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_SimpleProduction_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Processing_SimpleProduction_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Processing_SimpleProduction_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Settings_Main_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Settings_Main_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Settings_Main_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Settings_Main_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Settings_Root_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_Settings_Root_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_Settings_Root_Tooltip {
            get {
                return ResourceManager.GetString("PPS_Workbench_Settings_Root_Tooltip", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_SimplifiedProduction_Description {
            get {
                return ResourceManager.GetString("PPS_Workbench_SimplifiedProduction_Description", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_SimplifiedProduction_Description_Duplicate_1_ {
            get {
                return ResourceManager.GetString("PPS_Workbench_SimplifiedProduction_Description_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_SimplifiedProduction_Name {
            get {
                return ResourceManager.GetString("PPS_Workbench_SimplifiedProduction_Name", resourceCulture);
            }
        }
        
        public static string PPS_Workbench_SimplifiedProduction_Name_Duplicate_1_ {
            get {
                return ResourceManager.GetString("PPS_Workbench_SimplifiedProduction_Name_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_Create_Description {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_Create_Description", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_Create_Name {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_Create_Name", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_Delete_Description {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_Delete_Description", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_Delete_Name {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_Delete_Name", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_Edit_Description {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_Edit_Description", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_Edit_Name {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_Edit_Name", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_View_Description {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_View_Description", resourceCulture);
            }
        }
        
        public static string PPS_WorkbenchResources_View_Name {
            get {
                return ResourceManager.GetString("PPS_WorkbenchResources_View_Name", resourceCulture);
            }
        }
        
        public static string Recht_Description_1_WMS {
            get {
                return ResourceManager.GetString("Recht_Description_1_WMS", resourceCulture);
            }
        }
        
        public static string Recht_Description_10_Pickpositionenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_10_Pickpositionenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Description_100_UnbezahlteEingangsrechnungen {
            get {
                return ResourceManager.GetString("Recht_Description_100_UnbezahlteEingangsrechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Description_101_OffeneBestellungen {
            get {
                return ResourceManager.GetString("Recht_Description_101_OffeneBestellungen", resourceCulture);
            }
        }
        
        public static string Recht_Description_102_StatistikausVorlagen {
            get {
                return ResourceManager.GetString("Recht_Description_102_StatistikausVorlagen", resourceCulture);
            }
        }
        
        public static string Recht_Description_103_Statistik {
            get {
                return ResourceManager.GetString("Recht_Description_103_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Description_104_ueberblickBestellungen {
            get {
                return ResourceManager.GetString("Recht_Description_104_ueberblickBestellungen", resourceCulture);
            }
        }
        
        public static string Recht_Description_105_OffeneAuftraege {
            get {
                return ResourceManager.GetString("Recht_Description_105_OffeneAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Description_106_NichtbezahlteAuftraege {
            get {
                return ResourceManager.GetString("Recht_Description_106_NichtbezahlteAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Description_107_BestellungenvongesperrtenKunden {
            get {
                return ResourceManager.GetString("Recht_Description_107_BestellungenvongesperrtenKunden", resourceCulture);
            }
        }
        
        public static string Recht_Description_108_OffeneExpressAuftraege {
            get {
                return ResourceManager.GetString("Recht_Description_108_OffeneExpressAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Description_109_AuftraegeohneVersandart {
            get {
                return ResourceManager.GetString("Recht_Description_109_AuftraegeohneVersandart", resourceCulture);
            }
        }
        
        public static string Recht_Description_11_Artikelausbuchen {
            get {
                return ResourceManager.GetString("Recht_Description_11_Artikelausbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Description_110_NichtlieferbareAuftraege {
            get {
                return ResourceManager.GetString("Recht_Description_110_NichtlieferbareAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Description_111_Abonnements {
            get {
                return ResourceManager.GetString("Recht_Description_111_Abonnements", resourceCulture);
            }
        }
        
        public static string Recht_Description_112_BestellungenproOnlineshop {
            get {
                return ResourceManager.GetString("Recht_Description_112_BestellungenproOnlineshop", resourceCulture);
            }
        }
        
        public static string Recht_Description_113_PaketeproMitarbeiter {
            get {
                return ResourceManager.GetString("Recht_Description_113_PaketeproMitarbeiter", resourceCulture);
            }
        }
        
        public static string Recht_Description_114_TopPacker {
            get {
                return ResourceManager.GetString("Recht_Description_114_TopPacker", resourceCulture);
            }
        }
        
        public static string Recht_Description_115_PaketeproMitarbeiterBalkendiagramm {
            get {
                return ResourceManager.GetString("Recht_Description_115_PaketeproMitarbeiterBalkendiagramm", resourceCulture);
            }
        }
        
        public static string Recht_Description_116_DashboardauchCYLATROPacktischundJTLWMS {
            get {
                return ResourceManager.GetString("Recht_Description_116_DashboardauchCYLATROPacktischundJTLWMS", resourceCulture);
            }
        }
        
        public static string Recht_Description_117_Allgemein {
            get {
                return ResourceManager.GetString("Recht_Description_117_Allgemein", resourceCulture);
            }
        }
        
        public static string Recht_Description_118_Lager {
            get {
                return ResourceManager.GetString("Recht_Description_118_Lager", resourceCulture);
            }
        }
        
        public static string Recht_Description_119_Beschaffung {
            get {
                return ResourceManager.GetString("Recht_Description_119_Beschaffung", resourceCulture);
            }
        }
        
        public static string Recht_Description_12_Boxenfuellen {
            get {
                return ResourceManager.GetString("Recht_Description_12_Boxenfuellen", resourceCulture);
            }
        }
        
        public static string Recht_Description_120_Statistik {
            get {
                return ResourceManager.GetString("Recht_Description_120_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Description_121_Verkauf {
            get {
                return ResourceManager.GetString("Recht_Description_121_Verkauf", resourceCulture);
            }
        }
        
        public static string Recht_Description_123_Lagerwert {
            get {
                return ResourceManager.GetString("Recht_Description_123_Lagerwert", resourceCulture);
            }
        }
        
        public static string Recht_Description_124_LoginmitallenFirmen {
            get {
                return ResourceManager.GetString("Recht_Description_124_LoginmitallenFirmen", resourceCulture);
            }
        }
        
        public static string Recht_Description_125_AuftraegemitAuftragsfarben {
            get {
                return ResourceManager.GetString("Recht_Description_125_AuftraegemitAuftragsfarben", resourceCulture);
            }
        }
        
        public static string Recht_Description_126_TeillieferbareAuftraege {
            get {
                return ResourceManager.GetString("Recht_Description_126_TeillieferbareAuftraege", resourceCulture);
            }
        }
        
        public static string Recht_Description_127_ueberbuchungenerlauben {
            get {
                return ResourceManager.GetString("Recht_Description_127_ueberbuchungenerlauben", resourceCulture);
            }
        }
        
        public static string Recht_Description_128_CYLATROWawi {
            get {
                return ResourceManager.GetString("Recht_Description_128_CYLATROWawi", resourceCulture);
            }
        }
        
        public static string Recht_Description_129_Artikel {
            get {
                return ResourceManager.GetString("Recht_Description_129_Artikel", resourceCulture);
            }
        }
        
        public static string Recht_Description_13_Boxenuebersicht {
            get {
                return ResourceManager.GetString("Recht_Description_13_Boxenuebersicht", resourceCulture);
            }
        }
        
        public static string Recht_Description_130_Artikeldetails {
            get {
                return ResourceManager.GetString("Recht_Description_130_Artikeldetails", resourceCulture);
            }
        }
        
        public static string Recht_Description_131_KategorieWarengruppe {
            get {
                return ResourceManager.GetString("Recht_Description_131_KategorieWarengruppe", resourceCulture);
            }
        }
        
        public static string Recht_Description_132_Stammdaten {
            get {
                return ResourceManager.GetString("Recht_Description_132_Stammdaten", resourceCulture);
            }
        }
        
        public static string Recht_Description_133_Verkaufspreise {
            get {
                return ResourceManager.GetString("Recht_Description_133_Verkaufspreise", resourceCulture);
            }
        }
        
        public static string Recht_Description_134_Lageroptionen {
            get {
                return ResourceManager.GetString("Recht_Description_134_Lageroptionen", resourceCulture);
            }
        }
        
        public static string Recht_Description_135_Onlineshops {
            get {
                return ResourceManager.GetString("Recht_Description_135_Onlineshops", resourceCulture);
            }
        }
        
        public static string Recht_Description_136_EigeneFelder {
            get {
                return ResourceManager.GetString("Recht_Description_136_EigeneFelder", resourceCulture);
            }
        }
        
        public static string Recht_Description_137_Beschreibung {
            get {
                return ResourceManager.GetString("Recht_Description_137_Beschreibung", resourceCulture);
            }
        }
        
        public static string Recht_Description_138_Sonstiges {
            get {
                return ResourceManager.GetString("Recht_Description_138_Sonstiges", resourceCulture);
            }
        }
        
        public static string Recht_Description_14_Boxensperren {
            get {
                return ResourceManager.GetString("Recht_Description_14_Boxensperren", resourceCulture);
            }
        }
        
        public static string Recht_Description_140_Variationen {
            get {
                return ResourceManager.GetString("Recht_Description_140_Variationen", resourceCulture);
            }
        }
        
        public static string Recht_Description_141_Bilder {
            get {
                return ResourceManager.GetString("Recht_Description_141_Bilder", resourceCulture);
            }
        }
        
        public static string Recht_Description_142_StuecklistenKonfigurator {
            get {
                return ResourceManager.GetString("Recht_Description_142_StuecklistenKonfigurator", resourceCulture);
            }
        }
        
        public static string Recht_Description_144_Dateien {
            get {
                return ResourceManager.GetString("Recht_Description_144_Dateien", resourceCulture);
            }
        }
        
        public static string Recht_Description_146_AttributeMerkmale {
            get {
                return ResourceManager.GetString("Recht_Description_146_AttributeMerkmale", resourceCulture);
            }
        }
        
        public static string Recht_Description_148_Lieferanten {
            get {
                return ResourceManager.GetString("Recht_Description_148_Lieferanten", resourceCulture);
            }
        }
        
        public static string Recht_Description_149_Sonderpreise {
            get {
                return ResourceManager.GetString("Recht_Description_149_Sonderpreise", resourceCulture);
            }
        }
        
        public static string Recht_Description_15_Boxenwechseln {
            get {
                return ResourceManager.GetString("Recht_Description_15_Boxenwechseln", resourceCulture);
            }
        }
        
        public static string Recht_Description_150_Verkaufskanaele {
            get {
                return ResourceManager.GetString("Recht_Description_150_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string Recht_Description_151_Varkombiserstellen {
            get {
                return ResourceManager.GetString("Recht_Description_151_Varkombiserstellen", resourceCulture);
            }
        }
        
        public static string Recht_Description_152_Kategoriedetails {
            get {
                return ResourceManager.GetString("Recht_Description_152_Kategoriedetails", resourceCulture);
            }
        }
        
        public static string Recht_Description_153_Beschreibungen {
            get {
                return ResourceManager.GetString("Recht_Description_153_Beschreibungen", resourceCulture);
            }
        }
        
        public static string Recht_Description_154_SichtbarkeitundRabatt {
            get {
                return ResourceManager.GetString("Recht_Description_154_SichtbarkeitundRabatt", resourceCulture);
            }
        }
        
        public static string Recht_Description_155_Onlineshops {
            get {
                return ResourceManager.GetString("Recht_Description_155_Onlineshops", resourceCulture);
            }
        }
        
        public static string Recht_Description_156_Attribute {
            get {
                return ResourceManager.GetString("Recht_Description_156_Attribute", resourceCulture);
            }
        }
        
        public static string Recht_Description_157_EigeneFelder {
            get {
                return ResourceManager.GetString("Recht_Description_157_EigeneFelder", resourceCulture);
            }
        }
        
        public static string Recht_Description_158_Bilder {
            get {
                return ResourceManager.GetString("Recht_Description_158_Bilder", resourceCulture);
            }
        }
        
        public static string Recht_Description_159_Einkaufspreise {
            get {
                return ResourceManager.GetString("Recht_Description_159_Einkaufspreise", resourceCulture);
            }
        }
        
        public static string Recht_Description_16_VorzeitigerDruck {
            get {
                return ResourceManager.GetString("Recht_Description_16_VorzeitigerDruck", resourceCulture);
            }
        }
        
        public static string Recht_Description_160_Einsehen {
            get {
                return ResourceManager.GetString("Recht_Description_160_Einsehen", resourceCulture);
            }
        }
        
        public static string Recht_Description_161_Bearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_161_Bearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Description_162_Artikelaenderungen {
            get {
                return ResourceManager.GetString("Recht_Description_162_Artikelaenderungen", resourceCulture);
            }
        }
        
        public static string Recht_Description_163_Wareneingang {
            get {
                return ResourceManager.GetString("Recht_Description_163_Wareneingang", resourceCulture);
            }
        }
        
        public static string Recht_Description_164_Korrekturbuchung {
            get {
                return ResourceManager.GetString("Recht_Description_164_Korrekturbuchung", resourceCulture);
            }
        }
        
        public static string Recht_Description_165_Seriennummerneditieren {
            get {
                return ResourceManager.GetString("Recht_Description_165_Seriennummerneditieren", resourceCulture);
            }
        }
        
        public static string Recht_Description_166_Seriennummernloeschen {
            get {
                return ResourceManager.GetString("Recht_Description_166_Seriennummernloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Description_167_Boxenfuellen {
            get {
                return ResourceManager.GetString("Recht_Description_167_Boxenfuellen", resourceCulture);
            }
        }
        
        public static string Recht_Description_168_Allgemein {
            get {
                return ResourceManager.GetString("Recht_Description_168_Allgemein", resourceCulture);
            }
        }
        
        public static string Recht_Description_169_KategorienundArtikelverwalten {
            get {
                return ResourceManager.GetString("Recht_Description_169_KategorienundArtikelverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Description_17_Druckzuruecksetzen {
            get {
                return ResourceManager.GetString("Recht_Description_17_Druckzuruecksetzen", resourceCulture);
            }
        }
        
        public static string Recht_Description_170_Wareneingaengedurchfuehren {
            get {
                return ResourceManager.GetString("Recht_Description_170_Wareneingaengedurchfuehren", resourceCulture);
            }
        }
        
        public static string Recht_Description_171_Lieferantenverwalten {
            get {
                return ResourceManager.GetString("Recht_Description_171_Lieferantenverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Description_172_Kundenverwalten {
            get {
                return ResourceManager.GetString("Recht_Description_172_Kundenverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Description_176_Listenansichtenanpassen {
            get {
                return ResourceManager.GetString("Recht_Description_176_Listenansichtenanpassen", resourceCulture);
            }
        }
        
        public static string Recht_Description_177_EigeneListenansichtenanpassen {
            get {
                return ResourceManager.GetString("Recht_Description_177_EigeneListenansichtenanpassen", resourceCulture);
            }
        }
        
        public static string Recht_Description_178_InternetuebertragungAbgleich {
            get {
                return ResourceManager.GetString("Recht_Description_178_InternetuebertragungAbgleich", resourceCulture);
            }
        }
        
        public static string Recht_Description_179_Datenbankimportierenexportieren {
            get {
                return ResourceManager.GetString("Recht_Description_179_Datenbankimportierenexportieren", resourceCulture);
            }
        }
        
        public static string Recht_Description_18_Umlagern {
            get {
                return ResourceManager.GetString("Recht_Description_18_Umlagern", resourceCulture);
            }
        }
        
        public static string Recht_Description_180_eBayAbgleich {
            get {
                return ResourceManager.GetString("Recht_Description_180_eBayAbgleich", resourceCulture);
            }
        }
        
        public static string Recht_Description_181_Lieferantenbestellungenfreigeben {
            get {
                return ResourceManager.GetString("Recht_Description_181_Lieferantenbestellungenfreigeben", resourceCulture);
            }
        }
        
        public static string Recht_Description_182_Statistik {
            get {
                return ResourceManager.GetString("Recht_Description_182_Statistik", resourceCulture);
            }
        }
        
        public static string Recht_Description_183_CYLATROAmeise {
            get {
                return ResourceManager.GetString("Recht_Description_183_CYLATROAmeise", resourceCulture);
            }
        }
        
        public static string Recht_Description_185_ZahlungsetzenbeiEingangsrechnungen {
            get {
                return ResourceManager.GetString("Recht_Description_185_ZahlungsetzenbeiEingangsrechnungen", resourceCulture);
            }
        }
        
        public static string Recht_Description_186_ListenexportierenumehralseineZeilekopieren {
            get {
                return ResourceManager.GetString("Recht_Description_186_ListenexportierenumehralseineZeilekopieren", resourceCulture);
            }
        }
        
        public static string Recht_Description_187_Einstellungenverwalten {
            get {
                return ResourceManager.GetString("Recht_Description_187_Einstellungenverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Description_188_Dashboardverwalten {
            get {
                return ResourceManager.GetString("Recht_Description_188_Dashboardverwalten", resourceCulture);
            }
        }
        
        public static string Recht_Description_189_Lieferantenbestellungennachtraeglichbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_189_Lieferantenbestellungennachtraeglichbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Description_19_Pickpositionenbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Description_19_Pickpositionenbearbeiten", resourceCulture);
            }
        }
        
        public static string Recht_Description_191_Artikelloeschen {
            get {
                return ResourceManager.GetString("Recht_Description_191_Artikelloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Description_192_Kategorieloeschen {
            get {
                return ResourceManager.GetString("Recht_Description_192_Kategorieloeschen", resourceCulture);
            }
        }
    }
}
