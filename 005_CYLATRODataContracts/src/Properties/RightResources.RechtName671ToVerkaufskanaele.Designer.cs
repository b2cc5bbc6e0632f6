namespace CYLATRO.Data.Contracts.Properties {
    public partial class RightResources {

        public static string Recht_Name_671_NachschubfuerProduktion {
            get {
                return ResourceManager.GetString("Recht_Name_671_NachschubfuerProduktion", resourceCulture);
            }
        }

        public static string Recht_Name_672_Retouren {
            get {
                return ResourceManager.GetString("Recht_Name_672_Retouren", resourceCulture);
            }
        }

        public static string Recht_Name_673_Korrekturbetragbearbeiten {
            get {
                return ResourceManager.GetString("Recht_Name_673_Korrekturbetragbearbeiten", resourceCulture);
            }
        }

        public static string Recht_Name_674_Statussetzen {
            get {
                return ResourceManager.GetString("Recht_Name_674_Statussetzen", resourceCulture);
            }
        }

        public static string Recht_Name_675_Retoureloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_675_Retoureloeschen", resourceCulture);
            }
        }

        public static string Recht_Name_676_KommentarExtern {
            get {
                return ResourceManager.GetString("Recht_Name_676_KommentarExtern", resourceCulture);
            }
        }

        public static string Recht_Name_677_Rechnungenstornieren {
            get {
                return ResourceManager.GetString("Recht_Name_677_Rechnungenstornieren", resourceCulture);
            }
        }

        public static string Recht_Name_678_Stornorechnungenoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_678_Stornorechnungenoeffnen", resourceCulture);
            }
        }

        public static string Recht_Name_679_Rechnungskorrekturenstornieren {
            get {
                return ResourceManager.GetString("Recht_Name_679_Rechnungskorrekturenstornieren", resourceCulture);
            }
        }

        public static string Recht_Name_68_InventurohneReihenfolge {
            get {
                return ResourceManager.GetString("Recht_Name_68_InventurohneReihenfolge", resourceCulture);
            }
        }

        public static string Recht_Name_680_Stornorechnungskorrekturenoeffnen {
            get {
                return ResourceManager.GetString("Recht_Name_680_Stornorechnungskorrekturenoeffnen", resourceCulture);
            }
        }

        public static string Recht_Name_681_Workflows {
            get {
                return ResourceManager.GetString("Recht_Name_681_Workflows", resourceCulture);
            }
        }

        public static string Recht_Name_682_Ausfuehren {
            get {
                return ResourceManager.GetString("Recht_Name_682_Ausfuehren", resourceCulture);
            }
        }

        public static string Recht_Name_683_Picklisteloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_683_Picklisteloeschen", resourceCulture);
            }
        }

        public static string Recht_Name_684_Picklisteloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_684_Picklisteloeschen", resourceCulture);
            }
        }

        public static string Recht_Name_685_Picklisteloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_685_Picklisteloeschen", resourceCulture);
            }
        }

        public static string Recht_Name_686_LaufendeInventur {
            get {
                return ResourceManager.GetString("Recht_Name_686_LaufendeInventur", resourceCulture);
            }
        }

        public static string Recht_Name_687_Inventurueberspringen {
            get {
                return ResourceManager.GetString("Recht_Name_687_Inventurueberspringen", resourceCulture);
            }
        }

        public static string Recht_Name_688_CYLATROTrackTrace {
            get {
                return ResourceManager.GetString("Recht_Name_688_CYLATROTrackTrace", resourceCulture);
            }
        }

        public static string Recht_Name_690_Kasseneinstellungen {
            get {
                return ResourceManager.GetString("Recht_Name_690_Kasseneinstellungen", resourceCulture);
            }
        }

        public static string Recht_Name_691_Versandplattform {
            get {
                return ResourceManager.GetString("Recht_Name_691_Versandplattform", resourceCulture);
            }
        }

        public static string Recht_Name_692_FeatureFlagsFramework {
            get {
                return ResourceManager.GetString("Recht_Name_692_FeatureFlagsFramework", resourceCulture);
            }
        }

        public static string Recht_Name_693_DatevRechnungsdatenservice {
            get {
                return ResourceManager.GetString("Recht_Name_693_DatevRechnungsdatenservice", resourceCulture);
            }
        }

        public static string Recht_Name_694_Toolbar_Produktion {
            get {
                return ResourceManager.GetString("Recht_Name_694_Toolbar_Produktion", resourceCulture);
            }
        }
        
        public static string Recht_Name_695_Stammdaten {
            get {
                return ResourceManager.GetString("Recht_Name_695_Stammdaten", resourceCulture);
            }
        }

        public static string Recht_Name_696_Produktionsbetriebe {
            get {
                return ResourceManager.GetString("Recht_Name_696_Produktionsbetriebe", resourceCulture);
            }
        }

        public static string Recht_Name_698_Produktionsartikel {
            get {
                return ResourceManager.GetString("Recht_Name_698_Produktionsartikel", resourceCulture);
            }
        }
        
        public static string Recht_Name_7_PicklistenbeimAnlegenaendern {
            get {
                return ResourceManager.GetString("Recht_Name_7_PicklistenbeimAnlegenaendern", resourceCulture);
            }
        }

        public static string Recht_Name_700_Arbeitsgänge {
            get {
                return ResourceManager.GetString("Recht_Name_700_Arbeitsgänge", resourceCulture);
            }
        }

        public static string Recht_Name_702_Ressourcen {
            get {
                return ResourceManager.GetString("Recht_Name_702_Ressourcen", resourceCulture);
            }
        }

        public static string Recht_Name_703_Benutzerresourcen {
            get {
                return ResourceManager.GetString("Recht_Name_703_Benutzerresourcen", resourceCulture);
            }
        }

        public static string Recht_Name_705_Arbeitsplätze {
            get {
                return ResourceManager.GetString("Recht_Name_705_Arbeitsplätze", resourceCulture);
            }
        }

        public static string Recht_Name_707_Werkzeuge {
            get {
                return ResourceManager.GetString("Recht_Name_707_Werkzeuge", resourceCulture);
            }
        }

        public static string Recht_Name_709_Planung {
            get {
                return ResourceManager.GetString("Recht_Name_709_Planung", resourceCulture);
            }
        }

        public static string Recht_Name_710_Disposition {
            get {
                return ResourceManager.GetString("Recht_Name_710_Disposition", resourceCulture);
            }
        }

        public static string Recht_Name_712_Produktionsangebote {
            get {
                return ResourceManager.GetString("Recht_Name_712_Produktionsangebote", resourceCulture);
            }
        }

        public static string Recht_Name_714_Fertigungsaufträge {
            get {
                return ResourceManager.GetString("Recht_Name_714_Fertigungsaufträge", resourceCulture);
            }
        }

        public static string Recht_Name_716_Kanban_Board {
            get {
                return ResourceManager.GetString("Recht_Name_716_Kanban_Board", resourceCulture);
            }
        }

        public static string Recht_Name_717_Gantt_Diagramm {
            get {
                return ResourceManager.GetString("Recht_Name_717_Gantt-Diagramm", resourceCulture);
            }
        }

        public static string Recht_Name_718_Bedarfliste {
            get {
                return ResourceManager.GetString("Recht_Name_718_Bedarfliste", resourceCulture);
            }
        }

        public static string Recht_Name_720_Fertigung {
            get {
                return ResourceManager.GetString("Recht_Name_720_Fertigung", resourceCulture);
            }
        }

        public static string Recht_Name_721_Produktionssitzungen {
            get {
                return ResourceManager.GetString("Recht_Name_721_Produktionssitzungen", resourceCulture);
            }
        }

        public static string Recht_Name_723_Nachschubaufträge {
            get {
                return ResourceManager.GetString("Recht_Name_723_Nachschubaufträge", resourceCulture);
            }
        }
        
        public static string Recht_Name_760 {
            get {
                return ResourceManager.GetString("Recht_Name_760", resourceCulture);
            }
        }
        
        public static string Recht_Name_761 {
            get {
                return ResourceManager.GetString("Recht_Name_761", resourceCulture);
            }
        }
        
        public static string Recht_Name_762 {
            get {
                return ResourceManager.GetString("Recht_Name_762", resourceCulture);
            }
        }
        
        public static string Recht_Name_763 {
            get {
                return ResourceManager.GetString("Recht_Name_763", resourceCulture);
            }
        }
        
        public static string Recht_Name_764 {
            get {
                return ResourceManager.GetString("Recht_Name_764", resourceCulture);
            }
        }
        
        public static string Recht_Name_765 {
            get {
                return ResourceManager.GetString("Recht_Name_765", resourceCulture);
            }
        }
        
        public static string Recht_Name_766 {
            get {
                return ResourceManager.GetString("Recht_Name_766", resourceCulture);
            }
        }
        
        public static string Recht_Name_767 {
            get {
                return ResourceManager.GetString("Recht_Name_767", resourceCulture);
            }
        }
        
        public static string Recht_Name_768 {
            get {
                return ResourceManager.GetString("Recht_Name_768", resourceCulture);
            }
        }
        
        public static string Recht_Name_769 {
            get {
                return ResourceManager.GetString("Recht_Name_769", resourceCulture);
            }
        }
        
        public static string Recht_Name_770 {
            get {
                return ResourceManager.GetString("Recht_Name_770", resourceCulture);
            }
        }
        
        public static string Recht_Name_771 {
            get {
                return ResourceManager.GetString("Recht_Name_771", resourceCulture);
            }
        }
        
        public static string Recht_Name_772 {
            get {
                return ResourceManager.GetString("Recht_Name_772", resourceCulture);
            }
        }
        
        public static string Recht_Name_773 {
            get {
                return ResourceManager.GetString("Recht_Name_773", resourceCulture);
            }
        }
        
        public static string Recht_Name_774 {
            get {
                return ResourceManager.GetString("Recht_Name_774", resourceCulture);
            }
        }
        
        public static string Recht_Name_775 {
            get {
                return ResourceManager.GetString("Recht_Name_775", resourceCulture);
            }
        }
        
        public static string Recht_Name_775_Duplicate_1_ {
            get {
                return ResourceManager.GetString("Recht_Name_775_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string Recht_Name_776 {
            get {
                return ResourceManager.GetString("Recht_Name_776", resourceCulture);
            }
        }
        
        public static string Recht_Name_776_Duplicate_1_ {
            get {
                return ResourceManager.GetString("Recht_Name_776_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string Recht_Name_777 {
            get {
                return ResourceManager.GetString("Recht_Name_777", resourceCulture);
            }
        }
        
        public static string Recht_Name_777_Duplicate_1_ {
            get {
                return ResourceManager.GetString("Recht_Name_777_Duplicate[1]", resourceCulture);
            }
        }

        public static string Recht_Name_780_Leitcodierung {
            get {
                return ResourceManager.GetString("Recht_Name_780_Leitcodierung", resourceCulture);
            }
        }
        
        public static string Recht_Name_780_Leitcodierung_Duplicate_1_ {
            get {
                return ResourceManager.GetString("Recht_Name_780_Leitcodierung_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string Recht_Name_781_PPS_BOM_Show {
            get {
                return ResourceManager.GetString("Recht_Name_781_PPS_BOM_Show", resourceCulture);
            }
        }
        
        public static string Recht_Name_782_PPS_BOM_Create {
            get {
                return ResourceManager.GetString("Recht_Name_782_PPS_BOM_Create", resourceCulture);
            }
        }
        
        public static string Recht_Name_783_PPS_BOM_Clone {
            get {
                return ResourceManager.GetString("Recht_Name_783_PPS_BOM_Clone", resourceCulture);
            }
        }
        
        public static string Recht_Name_783_PPS_BOM_Update {
            get {
                return ResourceManager.GetString("Recht_Name_783_PPS_BOM_Update", resourceCulture);
            }
        }
        
        public static string Recht_Name_8_Picklistenloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_8_Picklistenloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_828_PPS_Disposition_Produce {
            get {
                return ResourceManager.GetString("Recht_Name_828_PPS_Disposition_Produce", resourceCulture);
            }
        }
        
        public static string Recht_Name_829_PPS_Disposition_Transform_To_ProductionOrder {
            get {
                return ResourceManager.GetString("Recht_Name_829_PPS_Disposition_Transform_To_ProductionOrder", resourceCulture);
            }
        }
        
        public static string Recht_Name_839_PPS_BOM {
            get {
                return ResourceManager.GetString("Recht_Name_839_PPS_BOM", resourceCulture);
            }
        }
        
        public static string Recht_Name_841_IndividuelleStuecklisten {
            get {
                return ResourceManager.GetString("Recht_Name_841_IndividuelleStuecklisten", resourceCulture);
            }
        }
        
        public static string Recht_Name_841_IndividuelleStuecklisten_Duplicate_1_ {
            get {
                return ResourceManager.GetString("Recht_Name_841_IndividuelleStuecklisten_Duplicate[1]", resourceCulture);
            }
        }
        
        public static string Recht_Name_842_ProductComplianceContactManagement {
            get {
                return ResourceManager.GetString("Recht_Name_842_ProductComplianceContactManagement", resourceCulture);
            }
        }
        
        public static string Recht_Name_843_Machineresourcen {
            get {
                return ResourceManager.GetString("Recht_Name_843_Machineresourcen", resourceCulture);
            }
        }
        
        public static string Recht_Name_845_CloudConnect_Verbinden {
            get {
                return ResourceManager.GetString("Recht_Name_845_CloudConnect_Verbinden", resourceCulture);
            }
        }
        
        public static string Recht_Name_846_PPS_ProductionOrders_ApprovalWithoutReservation {
            get {
                return ResourceManager.GetString("Recht_Name_846_PPS_ProductionOrders_ApprovalWithoutReservation", resourceCulture);
            }
        }
        
        public static string Recht_Name_847_PPS_ProductionItem_AddToShoppingList {
            get {
                return ResourceManager.GetString("Recht_Name_847_PPS_ProductionItem_AddToShoppingList", resourceCulture);
            }
        }
        
        public static string Recht_Name_848_PPS_AdditionalResults_Delete {
            get {
                return ResourceManager.GetString("Recht_Name_848_PPS_AdditionalResults_Delete", resourceCulture);
            }
        }
        
        public static string Recht_Name_849_PPS_ProductionItems_Delete {
            get {
                return ResourceManager.GetString("Recht_Name_849_PPS_ProductionItems_Delete", resourceCulture);
            }
        }
        
        public static string Recht_Name_850_PPS_ProductionOrder_Delete {
            get {
                return ResourceManager.GetString("Recht_Name_850_PPS_ProductionOrder_Delete", resourceCulture);
            }
        }
        
        public static string Recht_Name_851_PPS_BOM_StatusUpdate {
            get {
                return ResourceManager.GetString("Recht_Name_851_PPS_BOM_StatusUpdate", resourceCulture);
            }
        }
        
        public static string Recht_Name_856_TransferBox {
            get {
                return ResourceManager.GetString("Recht_Name_856_TransferBox", resourceCulture);
            }
        }
        
        public static string Recht_Name_857_TransferBoxAfterPickToBox {
            get {
                return ResourceManager.GetString("Recht_Name_857_TransferBoxAfterPickToBox", resourceCulture);
            }
        }
        
        public static string Recht_Name_9_PicklisteninArbeitloeschen {
            get {
                return ResourceManager.GetString("Recht_Name_9_PicklisteninArbeitloeschen", resourceCulture);
            }
        }
        
        public static string Recht_Name_90_Mengenreduzieren {
            get {
                return ResourceManager.GetString("Recht_Name_90_Mengenreduzieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_91_Mengenreduzieren {
            get {
                return ResourceManager.GetString("Recht_Name_91_Mengenreduzieren", resourceCulture);
            }
        }
        
        public static string Recht_Name_92_Allgemeines {
            get {
                return ResourceManager.GetString("Recht_Name_92_Allgemeines", resourceCulture);
            }
        }
        
        public static string Recht_Name_93_Benutzerabmelden {
            get {
                return ResourceManager.GetString("Recht_Name_93_Benutzerabmelden", resourceCulture);
            }
        }
        
        public static string Recht_Name_94_Arbeitsplatzkonfiguration {
            get {
                return ResourceManager.GetString("Recht_Name_94_Arbeitsplatzkonfiguration", resourceCulture);
            }
        }
        
        public static string Recht_Name_95_Bewegungshistorie {
            get {
                return ResourceManager.GetString("Recht_Name_95_Bewegungshistorie", resourceCulture);
            }
        }
        
        public static string Recht_Name_96_Picklisteverpacken {
            get {
                return ResourceManager.GetString("Recht_Name_96_Picklisteverpacken", resourceCulture);
            }
        }
        
        public static string Recht_Name_97_Pakethinzufuegen {
            get {
                return ResourceManager.GetString("Recht_Name_97_Pakethinzufuegen", resourceCulture);
            }
        }
        
        public static string Recht_Name_98_KomplettenAuftragineinemSchritteinbuchen {
            get {
                return ResourceManager.GetString("Recht_Name_98_KomplettenAuftragineinemSchritteinbuchen", resourceCulture);
            }
        }
        
        public static string Recht_Name_99_RSSReader {
            get {
                return ResourceManager.GetString("Recht_Name_99_RSSReader", resourceCulture);
            }
        }
        
        public static string SCX_KategorieFelder_Description {
            get {
                return ResourceManager.GetString("SCX_KategorieFelder_Description", resourceCulture);
            }
        }
        
        public static string SCX_Kategoriefelder_Name {
            get {
                return ResourceManager.GetString("SCX_Kategoriefelder_Name", resourceCulture);
            }
        }
        
        public static string SCX_Variationsmapping_Description {
            get {
                return ResourceManager.GetString("SCX_Variationsmapping_Description", resourceCulture);
            }
        }
        
        public static string SCX_Variationsmapping_Name {
            get {
                return ResourceManager.GetString("SCX_Variationsmapping_Name", resourceCulture);
            }
        }
        
        public static string SCX_Verkaufskanalmapping_Description {
            get {
                return ResourceManager.GetString("SCX_Verkaufskanalmapping_Description", resourceCulture);
            }
        }
        
        public static string SCX_Verkaufskanalmapping_Name {
            get {
                return ResourceManager.GetString("SCX_Verkaufskanalmapping_Name", resourceCulture);
            }
        }
        
        public static string Verkaufskanaele_Marktplaetze_Description {
            get {
                return ResourceManager.GetString("Verkaufskanaele_Marktplaetze_Description", resourceCulture);
            }
        }
        
        public static string Verkaufskanaele_Marktplaetze_Name {
            get {
                return ResourceManager.GetString("Verkaufskanaele_Marktplaetze_Name", resourceCulture);
            }
        }
    }
}
