namespace CYLATRO.Wawi.Verkaufskanaele.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VerwaltungResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VerwaltungResources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYLATRO.Wawi.Verkaufskanaele.Properties.VerwaltungResources", typeof(VerwaltungResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die aktuelle CurrentUICulture-Eigenschaft des Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccountEditorControllerBase_LoadAccountRelations_Backround_Message {
            get {
                return ResourceManager.GetString("AccountEditorControllerBase_LoadAccountRelations_Backround_Message", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_Marktplatz {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_Marktplatz", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_Status {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_Status", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_VonDatum {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_VonDatum", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_Rechnungen_NichVerarbeiteteNichtVorhandenInfoMessage {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_Rechnungen_NichVerarbeiteteNichtVorhandenInfoMessage", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_AmazonAuthToken {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_AmazonAuthToken", resourceCulture);
            }
        }
        
        public static string Button_Hinzufuegen {
            get {
                return ResourceManager.GetString("Button_Hinzufuegen", resourceCulture);
            }
        }
        
        public static string Button_Info_Suchen {
            get {
                return ResourceManager.GetString("Button_Info_Suchen", resourceCulture);
            }
        }
        
        public static string Button_Loeschen {
            get {
                return ResourceManager.GetString("Button_Loeschen", resourceCulture);
            }
        }
        
        public static string ButtonEdit_Suchen_Nulltext {
            get {
                return ResourceManager.GetString("ButtonEdit_Suchen_Nulltext", resourceCulture);
            }
        }
        
        public static string CategoryDataSource_EmptyText {
            get {
                return ResourceManager.GetString("CategoryDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string Combobox_Item_Aktiv {
            get {
                return ResourceManager.GetString("Combobox_Item_Aktiv", resourceCulture);
            }
        }
        
        public static string Combobox_Item_Inaktiv {
            get {
                return ResourceManager.GetString("Combobox_Item_Inaktiv", resourceCulture);
            }
        }
        
        public static string ConnectorCurrencyDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ConnectorCurrencyDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string ConnectorCustomerGroupDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ConnectorCustomerGroupDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string ConnectorEditorView_ConnectorAssignment_CustomerGroupManagement {
            get {
                return ResourceManager.GetString("ConnectorEditorView_ConnectorAssignment_CustomerGroupManagement", resourceCulture);
            }
        }
        
        public static string ConnectorFeatureDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ConnectorFeatureDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string ConnectorLanguageDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ConnectorLanguageDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string ConnectorSynchronisationSettingDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ConnectorSynchronisationSettingDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string ConnectorTaxrateDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ConnectorTaxrateDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string CustomerGroupDataSource_EmptyText {
            get {
                return ResourceManager.GetString("CustomerGroupDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_NeuesKonto {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_NeuesKonto", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_Alle {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_Alle", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_Amazon {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_Amazon", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_Ebay {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_Ebay", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroConnector {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroConnector", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroShop {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroShop", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_Konten {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_Konten", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_SCX {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_SCX", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Dokumentationslink_Verkaufskanal_Verkaufskanaele {
            get {
                return ResourceManager.GetString("Dialogkopf_Dokumentationslink_Verkaufskanal_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_NeuesKonto {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_NeuesKonto", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_Amazon {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_Amazon", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_Ebay {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_Ebay", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_CylatroConnector {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_CylatroConnector", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_CylatroShop {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_CylatroShop", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_Konten {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_Konten", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_SCX {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_SCX", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Titel_Verkaufskanal_Verkaufskanaele {
            get {
                return ResourceManager.GetString("Dialogkopf_Titel_Verkaufskanal_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_NeuesKonto {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_NeuesKonto", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_Amazon {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_Amazon", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_Ebay {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_Ebay", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_CylatroConnector {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_CylatroConnector", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_CylatroShop {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_CylatroShop", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_Konten {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_Konten", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_SCX {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_SCX", resourceCulture);
            }
        }
        
        public static string Dialogkopf_Untertitel_Verkaufskanal_Verkaufskanaele {
            get {
                return ResourceManager.GetString("Dialogkopf_Untertitel_Verkaufskanal_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string Validierung_FehlerBeimSpeicher {
            get {
                return ResourceManager.GetString("Validierung_FehlerBeimSpeicher", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Verbindung_AgbUrl {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Verbindung_AgbUrl", resourceCulture);
            }
        }
        
        public static string eA_Konten_Import {
            get {
                return ResourceManager.GetString("eA-Konten-Import", resourceCulture);
            }
        }
        
        public static string GroupBox_Kontodetails {
            get {
                return ResourceManager.GetString("GroupBox_Kontodetails", resourceCulture);
            }
        }
        
        public static string GroupBox_Kontodetails_KeineAuswahl {
            get {
                return ResourceManager.GetString("GroupBox_Kontodetails_KeineAuswahl", resourceCulture);
            }
        }
        
        public static string GroupBox_Uebersicht {
            get {
                return ResourceManager.GetString("GroupBox_Uebersicht", resourceCulture);
            }
        }
        
        public static string Label_Aktiv {
            get {
                return ResourceManager.GetString("Label_Aktiv", resourceCulture);
            }
        }
        
        public static string Liste_KontoUnbenannt {
            get {
                return ResourceManager.GetString("Liste_KontoUnbenannt", resourceCulture);
            }
        }
        
        public static string Liste_Leertext {
            get {
                return ResourceManager.GetString("Liste_Leertext", resourceCulture);
            }
        }
        
        public static string Liste_Spalte_Kanalstatus {
            get {
                return ResourceManager.GetString("Liste_Spalte_Kanalstatus", resourceCulture);
            }
        }
        
        public static string Liste_Spalte_Kontoname {
            get {
                return ResourceManager.GetString("Liste_Spalte_Kontoname", resourceCulture);
            }
        }
        
        public static string Liste_Spalte_UebertragungGesperrt {
            get {
                return ResourceManager.GetString("Liste_Spalte_UebertragungGesperrt", resourceCulture);
            }
        }
        
        public static string Liste_Spalte_Verkaufskanal {
            get {
                return ResourceManager.GetString("Liste_Spalte_Verkaufskanal", resourceCulture);
            }
        }
        
        public static string PosAccountEditorController_OnLanguageChanging_AreYouSure_Text {
            get {
                return ResourceManager.GetString("PosAccountEditorController_OnLanguageChanging_AreYouSure_Text", resourceCulture);
            }
        }
        
        public static string PosAccountEditorController_OnLanguageChanging_AreYouSure_Title {
            get {
                return ResourceManager.GetString("PosAccountEditorController_OnLanguageChanging_AreYouSure_Title", resourceCulture);
            }
        }
        
        public static string PosAccountEditorController_OnLanguageChanging_Button_ChangeLanguage {
            get {
                return ResourceManager.GetString("PosAccountEditorController_OnLanguageChanging_Button_ChangeLanguage", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_Amazon {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_Amazon", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_BI {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_BI", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_Default {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_Default", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_Ebay {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_Ebay", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_CylatroConnector {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_CylatroConnector", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_CylatroPos {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_CylatroPos", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_CylatroShop {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_CylatroShop", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_Konten {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_Konten", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_SCX {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_SCX", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_Verkaufskanaele {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string SalesChannel_DocumentationUrl_Vouchers {
            get {
                return ResourceManager.GetString("SalesChannel_DocumentationUrl_Vouchers", resourceCulture);
            }
        }
        
        public static string SCX_Auftragsannahme_Label {
            get {
                return ResourceManager.GetString("SCX_Auftragsannahme_Label", resourceCulture);
            }
        }
        
        public static string ShippingCountryDataSource_EmptyText {
            get {
                return ResourceManager.GetString("ShippingCountryDataSource_EmptyText", resourceCulture);
            }
        }
        
        public static string Splitbutton_Amazon {
            get {
                return ResourceManager.GetString("Splitbutton_Amazon", resourceCulture);
            }
        }
        
        public static string Splitbutton_Import {
            get {
                return ResourceManager.GetString("Splitbutton_Import", resourceCulture);
            }
        }
        
        public static string Splitbutton_Import_Tooltip {
            get {
                return ResourceManager.GetString("Splitbutton_Import_Tooltip", resourceCulture);
            }
        }
        
        public static string Splitbutton_Weitere_Verkaufskanaele {
            get {
                return ResourceManager.GetString("Splitbutton_Weitere_Verkaufskanaele", resourceCulture);
            }
        }
        
        public static string Text_Kanalstatus {
            get {
                return ResourceManager.GetString("Text_Kanalstatus", resourceCulture);
            }
        }
        
        public static string Text_Kontoname {
            get {
                return ResourceManager.GetString("Text_Kontoname", resourceCulture);
            }
        }
        
        public static string Text_Lizenz {
            get {
                return ResourceManager.GetString("Text_Lizenz", resourceCulture);
            }
        }
        
        public static string Text_NeuesKonto {
            get {
                return ResourceManager.GetString("Text_NeuesKonto", resourceCulture);
            }
        }
        
        public static string Text_UnbenanntesKonto {
            get {
                return ResourceManager.GetString("Text_UnbenanntesKonto", resourceCulture);
            }
        }
        
        public static string UnhandledVerkaufskanalVerwaltungException_Message {
            get {
                return ResourceManager.GetString("UnhandledVerkaufskanalVerwaltungException_Message", resourceCulture);
            }
        }
        
        public static string ValidateVersandgruppen_doppelteNamen {
            get {
                return ResourceManager.GetString("ValidateVersandgruppen_doppelteNamen", resourceCulture);
            }
        }
        
        public static string Validierung_Amazon_KeineSellerFulfilledPrimeVersandart {
            get {
                return ResourceManager.GetString("Validierung_Amazon_KeineSellerFulfilledPrimeVersandart", resourceCulture);
            }
        }
        
        public static string Validierung_FehlerBeiAuthentifizierung {
            get {
                return ResourceManager.GetString("Validierung_FehlerBeiAuthentifizierung", resourceCulture);
            }
        }
        
        public static string Validierung_FehlerBeiValidation {
            get {
                return ResourceManager.GetString("Validierung_FehlerBeiValidation", resourceCulture);
            }
        }
        
        public static string Validierung_Information {
            get {
                return ResourceManager.GetString("Validierung_Information", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AmazonPayBestellungenIgnorieren {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AmazonPayBestellungenIgnorieren", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AnGeteiltemBestandTeilnehmen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AnGeteiltemBestandTeilnehmen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_Anmerkung_AmazonCustomData_Infotext {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_Anmerkung_AmazonCustomData_Infotext", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_Anmerkung_Infotext {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_Anmerkung_Infotext", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_Anmerkung_MaxBearbeitungszeit_Infotext {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_Anmerkung_MaxBearbeitungszeit_Infotext", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_Anmerkung_MaxBearbeitungszeit_NullText {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_Anmerkung_MaxBearbeitungszeit_NullText", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_Anmerkung_MaxBestand_Infotext {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_Anmerkung_MaxBestand_Infotext", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_Anmerkung_VersandadresseSenden_Infotext {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_Anmerkung_VersandadresseSenden_Infotext", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AnmerkungSchreiben {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AnmerkungSchreiben", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AnmerkungSchreibenText {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AnmerkungSchreibenText", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AuftragAlsBezahltMarkieren {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AuftragAlsBezahltMarkieren", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AuftragAlsBezahltMarkierenZahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AuftragAlsBezahltMarkierenZahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AutomatischeVerarbeitungszeit {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AutomatischeVerarbeitungszeit", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_AutomatischeVerarbeitungszeit_ToolTip {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_AutomatischeVerarbeitungszeit_ToolTip", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_BestandZuAmazonSenden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_BestandZuAmazonSenden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_CustomData_Laden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_CustomData_Laden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_FarbeAmazonCustom {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_FarbeAmazonCustom", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_FarbeBusinessToBusiness {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_FarbeBusinessToBusiness", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_FarbeFulfillmentByAmazon {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_FarbeFulfillmentByAmazon", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_FarbeFulfillmentByAmazonUndBusinessToBusiness {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_FarbeFulfillmentByAmazonUndBusinessToBusiness", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_FarbeSellerFulfilledPrime {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_FarbeSellerFulfilledPrime", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_FarbeSellerFulfilledPrimeUndAmazonCustom {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_FarbeSellerFulfilledPrimeUndAmazonCustom", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_GlobalerBearbeitungszeitaufschlag {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_GlobalerBearbeitungszeitaufschlag", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_GroupBox_AuftragsdatenInCylatroWawi {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_GroupBox_AuftragsdatenInCylatroWawi", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_GroupBox_Datenabgleich {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_GroupBox_Datenabgleich", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_GroupBox_FarbenFuerEingehendeBestellungen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_GroupBox_FarbenFuerEingehendeBestellungen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_GroupBox_Retouren {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_GroupBox_Retouren", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_GroupBox_Retouren_Ruckgabegruende_Button {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_GroupBox_Retouren_Ruckgabegruende_Button", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_InventardatenEmpfangen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_InventardatenEmpfangen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_MaxBearbeitungszeit {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_MaxBearbeitungszeit", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_MaxBestandInitialSetzen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_MaxBestandInitialSetzen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_MultichannelEmailAlsKopieSenden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_MultichannelEmailAlsKopieSenden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_MultichannelEmailAlsKopieSendenEmpfaenger {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_MultichannelEmailAlsKopieSendenEmpfaenger", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_MultichannelVersandbenachrichtigungAnKundeSenden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_MultichannelVersandbenachrichtigungAnKundeSenden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_PreisZuAmazonSenden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_PreisZuAmazonSenden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_ProduktnamenErsetzen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_ProduktnamenErsetzen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_RechnungskorrekturUebermitteln {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_RechnungskorrekturUebermitteln", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_RechnungskorrekturUebermitteln_Tooltip {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_RechnungskorrekturUebermitteln_Tooltip", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_RetourenErstellen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_RetourenErstellen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_StandardRetourenlager {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_StandardRetourenlager", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_VersandadresseSenden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_VersandadresseSenden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Allgemein_VersandpositionErzeugen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Allgemein_VersandpositionErzeugen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Berichte_GroupBox_Geplante_Berichte {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Berichte_GroupBox_Geplante_Berichte", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Business_B2BEinstellungen_Button_Preisglaettung {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Business_B2BEinstellungen_Button_Preisglaettung", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Business_B2BEinstellungen_EmptyKundengruppe {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Business_B2BEinstellungen_EmptyKundengruppe", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Business_B2BEinstellungen_ListView_EmtpyText {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Business_B2BEinstellungen_ListView_EmtpyText", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Business_GroupBox_B2BEinstellungen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Business_GroupBox_B2BEinstellungen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Checkbox_UebertragungSperren {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Checkbox_UebertragungSperren", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_AmazonUmsatzsteuerBerechnungsservice_ToolTip {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_AmazonUmsatzsteuerBerechnungsservice_ToolTip", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_AnzahlTage {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_AnzahlTage", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_Button_AddCountry {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_Button_AddCountry", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_GroupBox_Rechnungsduplikat {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_GroupBox_Rechnungsduplikat", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_GroupBox_Rechnungseinstellungen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_GroupBox_Rechnungseinstellungen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_ListViewColumn_Aktiv {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_ListViewColumn_Aktiv", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_ListViewColumn_ISO {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_ListViewColumn_ISO", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_ListViewColumn_Land {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_ListViewColumn_Land", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteBelgeZurVerarbeitungMarkieren {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteBelgeZurVerarbeitungMarkieren", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteNichtVorhanden_Info_Message {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteNichtVorhanden_Info_Message", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteNichtVorhanden_Info_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteNichtVorhanden_Info_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteVerarbeiten_Info_Message {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteVerarbeiten_Info_Message", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteVerarbeiten_Info_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteVerarbeiten_Info_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_Rechnungsduplikat_Label {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_Rechnungsduplikat_Label", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_Rechnungsduplikat_Tooltip {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_Rechnungsduplikat_Tooltip", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_Rechnungsduplikat_VCSRechnungsduplikate_Button {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_Rechnungsduplikat_VCSRechnungsduplikate_Button", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_Startdatum {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_Startdatum", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_UmsatzsteuerBerechnungsservice {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_UmsatzsteuerBerechnungsservice", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VcsAktiv {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VcsAktiv", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VCSAktivFuerLaender {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VCSAktivFuerLaender", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VCSAktivFuerLaender_ToolTip {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VCSAktivFuerLaender_ToolTip", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VCSLiteDatenRueckwirgendAnfordern {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VCSLiteDatenRueckwirgendAnfordern", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VCSModus_Deaktivieren_Warning {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VCSModus_Deaktivieren_Warning", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VCSModus_NutzungVonExternemToolZurRechnungsstellung_Warning {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VCSModus_NutzungVonExternemToolZurRechnungsstellung_Warning" +
                        "", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Rechnungen_VCSModus_Warning_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Rechnungen_VCSModus_Warning_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Verbindung_Benutzer_AngemeldeterBenutzer {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Verbindung_Benutzer_AngemeldeterBenutzer", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Verbindung_DatenTesten {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Verbindung_DatenTesten", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeHinzufuegen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeHinzufuegen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen_Fehler {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen_Fehler", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen_FehlerHeader {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen_FehlerHeader", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard_Hinweis_Message {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard_Hinweis_Message", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard_Hinweis_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard_Hinweis_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_ComboBox_KeinePrimeVersandartenErfasst {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_ComboBox_KeinePrimeVersandartenErfasst", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_ComboBox_KeineVersandartenErfasst {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_ComboBox_KeineVersandartenErfasst", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Grid_Column_Name_Description {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Grid_Column_Name_Description", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Grid_Column_Name_Name {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Grid_Column_Name_Name", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Grid_Column_Standard_Description {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Grid_Column_Standard_Description", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Grid_Column_Standard_Name {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Grid_Column_Standard_Name", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Grid_EmptyText {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Grid_EmptyText", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Grid_Validation_Name_Doppelt {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Grid_Validation_Name_Doppelt", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_GroupBox_Versandeinstellungen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_GroupBox_Versandeinstellungen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_GroupBox_Versandgruppen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_GroupBox_Versandgruppen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_Text_NeueVersandgruppe {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_Text_NeueVersandgruppe", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandartNextDayPrime {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandartNextDayPrime", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandartPriority {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandartPriority", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandartSchnellversand {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandartSchnellversand", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandartSecondDayPrime {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandartSecondDayPrime", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandartSellerFulfilledPrime {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandartSellerFulfilledPrime", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandartStandard {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandartStandard", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Amazon_Versand_VersandgruppeSearch_NullText {
            get {
                return ResourceManager.GetString("Verkaufskanal_Amazon_Versand_VersandgruppeSearch_NullText", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_DialogHeader_DocumentationLink {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_DialogHeader_DocumentationLink", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_DeleteAccount_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_DeleteAccount_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_DeleteAccount_KeinAdmin {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_DeleteAccount_KeinAdmin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_DeleteAccount_KeinAdmin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_DeleteAccount_KeinAdmin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_DeleteAccount_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_DeleteAccount_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_KeinAdmin {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_KeinAdmin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_KeinAdmin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_KeinAdmin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_OneClient {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_OneClient", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_BI_UserMessage_OneClient_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_BI_UserMessage_OneClient_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_AddNewRegister_Cancel {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_AddNewRegister_Cancel", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_DocumentationLink {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_DocumentationLink", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_AddNewRegister_InfotextBottom {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_AddNewRegister_InfotextBottom", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_AddNewRegister_InfotextTop {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_AddNewRegister_InfotextTop", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_AddNewRegister_AuthCode {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_AddNewRegister_AuthCode", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_AddNewRegister_IpAddress {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_AddNewRegister_IpAddress", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_AddNewRegister_Port {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_AddNewRegister_Port", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_AddNewRegister_ServerSettings {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_AddNewRegister_ServerSettings", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_BranchName {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_BranchName", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Company {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Company", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Header {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Header", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_PosQueue_Count_Reset {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_PosQueue_Count_Reset", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_PosQueue_Open_Order {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_PosQueue_Open_Order", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_PosQueue_Show_Json {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_PosQueue_Show_Json", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_PosQueue_TextEdit_Fehler_Auftrag_Filter {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_PosQueue_TextEdit_Fehler_Auftrag_Filter", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_PosQueueJsonDetail_Copy {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_PosQueueJsonDetail_Copy", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_ReceiptPrinter {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_ReceiptPrinter", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Retoure_Warehouse_Platz {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Retoure_Warehouse_Platz", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Return_Warehouse {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Return_Warehouse", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Return_Warehouse_Place {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Return_Warehouse_Place", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_RootCategory {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_RootCategory", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_VoucherPrinter {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_VoucherPrinter", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse_Place {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse_Place", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse_Typ {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse_Typ", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_BestimmterLagerplatz {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_BestimmterLagerplatz", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_GesamtesLager {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_GesamtesLager", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_Ladenlokal {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_Ladenlokal", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_Regalplatz {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_Regalplatz", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Combobox_Alle_Filialen {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Combobox_Alle_Filialen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Combobox_Alle_Kassen {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Combobox_Alle_Kassen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Combobox_Alle_Schritte {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Combobox_Alle_Schritte", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_DialogHeader_DocumentationLink {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_DialogHeader_DocumentationLink", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Dialogheader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Dialogheader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Filiale_Label_Sprache {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Filiale_Label_Sprache", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Filiale_Label_Versandarten {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Filiale_Label_Versandarten", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_PosQueue_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_PosQueue_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_PosQueue_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_PosQueue_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_PosQueue_JsonDetail_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_PosQueue_JsonDetail_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_PosQueue_JsonDetail_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_PosQueue_JsonDetail_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_AuftragsNr {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_AuftragsNr", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_Count {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_Count", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_Externe_AuftragsNr {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_Externe_AuftragsNr", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_Failed_Step {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_Failed_Step", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_Fehler {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_Fehler", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_Filiale {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_Filiale", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_InBearbeitung {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_InBearbeitung", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_QueueList_Kasse {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_QueueList_Kasse", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Register_Header {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Register_Header", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_Add {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_Add", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_AuthToken {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_AuthToken", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_Delete {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_Delete", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_Description {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_Description", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_EmptyText {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_EmptyText", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_IsClosed {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_IsClosed", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_Mandant {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_Mandant", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RegisterList_Open_Queue {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RegisterList_Open_Queue", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_RootCategory_Delete {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_RootCategory_Delete", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Status_Lizenzen {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Status_Lizenzen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Status_ZuViele_Kasse {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Status_ZuViele_Kasse", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_Link {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_Link", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_LinkLabel {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_LinkLabel", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCompleted_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCompleted_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingServerNotRunning_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingServerNotRunning_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_RegisterPairingServerNotRunning_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_RegisterPairingServerNotRunning_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_ServerNotConfigured_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_ServerNotConfigured_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_CylatroPos_UserMessage_ServerNotForCurrentTenantStarted_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_CylatroPos_UserMessage_ServerNotForCurrentTenantStarted_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_Button_Verbinden {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_Button_Verbinden", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_GroupBox_PinEingabe {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_GroupBox_PinEingabe", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_Hinweis_Pin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_Hinweis_Pin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_Label_Pin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_Label_Pin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_Link {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_Link", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_Link_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_Link_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddNewClient_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddNewClient_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddUser_Dialog_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddUser_Dialog_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddUser_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddUser_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddUser_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddUser_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddUser_Label_Benutzer {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddUser_Label_Benutzer", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_AddUser_Label_Passwort {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_AddUser_Label_Passwort", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Button_BerechtigungEntziehen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Button_BerechtigungEntziehen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Button_BerechtigungErteilen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Button_BerechtigungErteilen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Button_EinloesungenKorrigieren {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Button_EinloesungenKorrigieren", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Button_GutscheinartikelAnlegen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Button_GutscheinartikelAnlegen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Button_GutscheinartikelBearbeiten {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Button_GutscheinartikelBearbeiten", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Button_Zahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Button_Zahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Default_Zahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Default_Zahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_DialogHeader_SubTitle {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_DialogHeader_SubTitle", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_DialogHeader_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_DialogHeader_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Error_KeineZahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Error_KeineZahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_GroupBox_ArtikelGutschein {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_GroupBox_ArtikelGutschein", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_GroupBox_Benutzer {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_GroupBox_Benutzer", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_GroupBox_Fehlerkorrektur {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_GroupBox_Fehlerkorrektur", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_GroupBox_Zahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_GroupBox_Zahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Hinweis_ArtikelGutschein {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Hinweis_ArtikelGutschein", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Hinweis_Client {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Hinweis_Client", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Hinweis_MonatsuebergreifendeEinloesung {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Hinweis_MonatsuebergreifendeEinloesung", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Hinweis_Zahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Hinweis_Zahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Label_ArtikelGutschein {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Label_ArtikelGutschein", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Label_Client {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Label_Client", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Label_MonatsuebergreifendeEinloesung {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Label_MonatsuebergreifendeEinloesung", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Label_Zahlungsart {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Label_Zahlungsart", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_RadioButton_MonatsuebergreifendeEinloesung_Ja {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_RadioButton_MonatsuebergreifendeEinloesung_Ja", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_RadioButton_MonatsuebergreifendeEinloesung_Nein {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_RadioButton_MonatsuebergreifendeEinloesung_Nein", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Spalte_BenutzerName {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Spalte_BenutzerName", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_Spalte_Berechtigt {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_Spalte_Berechtigt", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_KeinAdmin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_KeinAdmin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_KeinAdmin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_KeinAdmin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_BerechtigungErteilen_KeinAdmin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_BerechtigungErteilen_KeinAdmin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_BerechtigungErteilen_KeinAdmin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_BerechtigungErteilen_KeinAdmin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Caption {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Caption", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeinAdmin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeinAdmin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeinAdmin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeinAdmin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeineBerechtigung {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeineBerechtigung", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeineBerechtigung_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeineBerechtigung_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Text {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Text", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_InvalidLogin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_InvalidLogin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_InvalidLogin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_InvalidLogin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeinAdmin {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeinAdmin", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeinAdmin_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeinAdmin_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeineBerechtigung {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeineBerechtigung", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeineBerechtigung_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeineBerechtigung_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeineLizenz {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeineLizenz", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Button_Guide {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Button_Guide", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Link_Guide {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Link_Guide", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Title", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_OneClient {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_OneClient", resourceCulture);
            }
        }
        
        public static string Verkaufskanal_Vouchers_UserMessage_OneClient_Title {
            get {
                return ResourceManager.GetString("Verkaufskanal_Vouchers_UserMessage_OneClient_Title", resourceCulture);
            }
        }
        
        public static string VerwaltungController_CancelChangesChannel_Error_Message {
            get {
                return ResourceManager.GetString("VerwaltungController_CancelChangesChannel_Error_Message", resourceCulture);
            }
        }
        
        public static string VerwaltungController_CancelChangesChannel_Error_Title {
            get {
                return ResourceManager.GetString("VerwaltungController_CancelChangesChannel_Error_Title", resourceCulture);
            }
        }
        
        public static string VerwaltungController_InitializeChannel_Error_Message {
            get {
                return ResourceManager.GetString("VerwaltungController_InitializeChannel_Error_Message", resourceCulture);
            }
        }
        
        public static string VerwaltungController_InitializeChannel_Error_Title {
            get {
                return ResourceManager.GetString("VerwaltungController_InitializeChannel_Error_Title", resourceCulture);
            }
        }
        
        public static string VerwaltungController_SaveChangesChannel_Error_Message {
            get {
                return ResourceManager.GetString("VerwaltungController_SaveChangesChannel_Error_Message", resourceCulture);
            }
        }
        
        public static string VerwaltungController_SaveChangesChannel_Error_Title {
            get {
                return ResourceManager.GetString("VerwaltungController_SaveChangesChannel_Error_Title", resourceCulture);
            }
        }
        
        public static string VerwaltungController_SetViewModelAsync_Error {
            get {
                return ResourceManager.GetString("VerwaltungController_SetViewModelAsync_Error", resourceCulture);
            }
        }
        
        public static string VerwaltungController_SetViewModelAsync_Error_Title {
            get {
                return ResourceManager.GetString("VerwaltungController_SetViewModelAsync_Error_Title", resourceCulture);
            }
        }
        
        public static string WaitIndicator_SavingAccountsMessage {
            get {
                return ResourceManager.GetString("WaitIndicator_SavingAccountsMessage", resourceCulture);
            }
        }
        
        public static string WawiTaxrateDataSource_EmptyText {
            get {
                return ResourceManager.GetString("WawiTaxrateDataSource_EmptyText", resourceCulture);
            }
        }
    }
}
