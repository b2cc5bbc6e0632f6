namespace CYLATRO.Wawi.Verkaufskanaele.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VerkaufswegeResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VerkaufswegeResources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte, von dieser Klasse verwendete ResourceManager-Instanz zurück.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYLATRO.Wawi.Verkaufskanaele.Properties.VerkaufswegeResources", typeof(VerkaufswegeResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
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
        
        public static string AccountEditorControllerBase_SaveChangesAsync_Error {
            get {
                return ResourceManager.GetString("AccountEditorControllerBase_SaveChangesAsync_Error", resourceCulture);
            }
        }
        
        public static string AccountEditorControllerBase_SaveChangesAsync_Error_Title {
            get {
                return ResourceManager.GetString("AccountEditorControllerBase_SaveChangesAsync_Error_Title", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_Authentificate_AmazonKonto_0_ErfolgreichGeprüft {
            get {
                return ResourceManager.GetString("AmazonAccountService_Authentificate_AmazonKonto_0_ErfolgreichGeprüft", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_Authentificate_KontoÜberprüfen {
            get {
                return ResourceManager.GetString("AmazonAccountService_Authentificate_KontoÜberprüfen", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_Authentificate_UngültigeRückmeldungVomServer {
            get {
                return ResourceManager.GetString("AmazonAccountService_Authentificate_UngültigeRückmeldungVomServer", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_AGBZustimmen {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_AGBZustimmen", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_AGBZustimmenCaption {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_AGBZustimmenCaption", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_AGBÖffnenButton {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_AGBÖffnenButton", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_AGBÖffnenUrl {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_AGBÖffnenUrl", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_KeinAmazonAuthToken {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_KeinAmazonAuthToken", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_KeinSellerName {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_KeinSellerName", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_KeineMarketplaceId {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_KeineMarketplaceId", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_KeineMultichannelEmailAdresse {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_KeineMultichannelEmailAdresse", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_KeineSellerId {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_KeineSellerId", resourceCulture);
            }
        }
        
        public static string AmazonAccountService_ValidateFields_KeineZahlungsart {
            get {
                return ResourceManager.GetString("AmazonAccountService_ValidateFields_KeineZahlungsart", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderBerichte {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderBerichte", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderBusiness {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderBusiness", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderConnection {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderConnection", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderGeneral {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderGeneral", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderMultiChannel {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderMultiChannel", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderRechnungen {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderRechnungen", resourceCulture);
            }
        }
        
        public static string Amazon_AmazonAccountEditorView_HeaderVersand {
            get {
                return ResourceManager.GetString("Amazon_AmazonAccountEditorView_HeaderVersand", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_AuthorizeButton {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_AuthorizeButton", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_DokumentationLink {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_DokumentationLink", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_Error_RequestAuthorizeUrl {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_Error_RequestAuthorizeUrl", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_GroupBoxHeader {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_GroupBoxHeader", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_Marketplace {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_Marketplace", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_SellerName {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_SellerName", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_SubTitle {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_SubTitle", resourceCulture);
            }
        }
        
        public static string Amazon_AuthorizeView_Title {
            get {
                return ResourceManager.GetString("Amazon_AuthorizeView_Title", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_Berichtstyp {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_Berichtstyp", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_BisDatum {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_BisDatum", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_ErsteAusfuehrungAm {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_ErsteAusfuehrungAm", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_Intervall {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_Intervall", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_Marktplatz {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_Marktplatz", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_Meldung {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_Meldung", resourceCulture);
            }
        }
        
        public static string Amazon_BerichtsanfrageViewData_RelativerZeitraum {
            get {
                return ResourceManager.GetString("Amazon_BerichtsanfrageViewData_RelativerZeitraum", resourceCulture);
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
        
        public static string Amazon_Business_B2bEinstellungen_ListView_Kundengruppe {
            get {
                return ResourceManager.GetString("Amazon_Business_B2bEinstellungen_ListView_Kundengruppe", resourceCulture);
            }
        }
        
        public static string Amazon_Business_B2bEinstellungen_ListView_Marktplatz {
            get {
                return ResourceManager.GetString("Amazon_Business_B2bEinstellungen_ListView_Marktplatz", resourceCulture);
            }
        }
        
        public static string Amazon_Business_B2bEinstellungen_ListView_Preisglaettung {
            get {
                return ResourceManager.GetString("Amazon_Business_B2bEinstellungen_ListView_Preisglaettung", resourceCulture);
            }
        }
        
        public static string Amazon_Business_B2bEinstellungen_ListView_Region {
            get {
                return ResourceManager.GetString("Amazon_Business_B2bEinstellungen_ListView_Region", resourceCulture);
            }
        }
        
        public static string Amazon_ConnectionView_Account_Authorize {
            get {
                return ResourceManager.GetString("Amazon_ConnectionView_Account_Authorize", resourceCulture);
            }
        }
        
        public static string Amazon_ConnectionView_Account_Refresh {
            get {
                return ResourceManager.GetString("Amazon_ConnectionView_Account_Refresh", resourceCulture);
            }
        }
        
        public static string Amazon_ConnectionView_AccountTerminated {
            get {
                return ResourceManager.GetString("Amazon_ConnectionView_AccountTerminated", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_Button_ConfirmNew {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_Button_ConfirmNew", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_Button_ConfirmSelected {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_Button_ConfirmSelected", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_DokumentationLink {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_DokumentationLink", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_InfoText {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_InfoText", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_ListViewColumn_Active {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_ListViewColumn_Active", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_ListViewColumn_Merchant {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_ListViewColumn_Merchant", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_ListViewColumn_Seller {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_ListViewColumn_Seller", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_SubTitle {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_SubTitle", resourceCulture);
            }
        }
        
        public static string Amazon_ImportSellerView_Title {
            get {
                return ResourceManager.GetString("Amazon_ImportSellerView_Title", resourceCulture);
            }
        }
        
        public static string Amazon_SignUp_Error_ImportSeller_Message {
            get {
                return ResourceManager.GetString("Amazon_SignUp_Error_ImportSeller_Message", resourceCulture);
            }
        }
        
        public static string Amazon_SignUp_Error_ImportSeller_Title {
            get {
                return ResourceManager.GetString("Amazon_SignUp_Error_ImportSeller_Title", resourceCulture);
            }
        }
        
        public static string Amazon_SignUp_Info_ImportSellerEmpty {
            get {
                return ResourceManager.GetString("Amazon_SignUp_Info_ImportSellerEmpty", resourceCulture);
            }
        }
        
        public static string Amazon_SignUp_InvalidOauthToken {
            get {
                return ResourceManager.GetString("Amazon_SignUp_InvalidOauthToken", resourceCulture);
            }
        }
        
        public static string Amazon_SignUp_MissingOauthToken {
            get {
                return ResourceManager.GetString("Amazon_SignUp_MissingOauthToken", resourceCulture);
            }
        }
        
        public static string Amazon_WebSignUp_DocumantationLink {
            get {
                return ResourceManager.GetString("Amazon_WebSignUp_DocumantationLink", resourceCulture);
            }
        }
        
        public static string Amazon_WebSignUp_SubTitle {
            get {
                return ResourceManager.GetString("Amazon_WebSignUp_SubTitle", resourceCulture);
            }
        }
        
        public static string Amazon_WebSignUp_Title {
            get {
                return ResourceManager.GetString("Amazon_WebSignUp_Title", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_DeleteAccount_Konto_Löschen {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_DeleteAccount_Konto_Löschen", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_DeleteAccount_KontoLöschenCaption {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_DeleteAccount_KontoLöschenCaption", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_Refresh_Information_ChangesReceived {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_Refresh_Information_ChangesReceived", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_Refresh_Information_NothingChanged {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_Refresh_Information_NothingChanged", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_Refresh_Warning_NoSellerFound {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_Refresh_Warning_NoSellerFound", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_VersandartNichtPrime_Message {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_VersandartNichtPrime_Message", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorController_VersandartNichtPrime_Titel {
            get {
                return ResourceManager.GetString("AmazonAccountEditorController_VersandartNichtPrime_Titel", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId {
            get {
                return ResourceManager.GetString("AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId_DetailInformation {
            get {
                return ResourceManager.GetString("AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId_DetailInformation", resourceCulture);
            }
        }
        
        public static string AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId_Title {
            get {
                return ResourceManager.GetString("AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId_Title", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Berichtstyp {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Berichtstyp", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Berichtstyp_Combobox_NullText {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Berichtstyp_Combobox_NullText", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Button_BerichtsplanungHinzufuegen {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Button_BerichtsplanungHinzufuegen", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Header_Dokulink {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Header_Dokulink", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Header_SubTitle {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Header_SubTitle", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Header_Title {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Header_Title", resourceCulture);
            }
        }
        
        public static string AmazonBereichtsplanungView_Speicherpfad {
            get {
                return ResourceManager.GetString("AmazonBereichtsplanungView_Speicherpfad", resourceCulture);
            }
        }
        
        public static string AmazonBerichteView_Amazon_Dokulink {
            get {
                return ResourceManager.GetString("AmazonBerichteView_Amazon_Dokulink", resourceCulture);
            }
        }
        
        public static string AmazonBerichteView_Button_Hinzufuegen {
            get {
                return ResourceManager.GetString("AmazonBerichteView_Button_Hinzufuegen", resourceCulture);
            }
        }
        
        public static string AmazonBerichteView_Button_Loeschen {
            get {
                return ResourceManager.GetString("AmazonBerichteView_Button_Loeschen", resourceCulture);
            }
        }
        
        public static string AmazonBerichteView_Description {
            get {
                return ResourceManager.GetString("AmazonBerichteView_Description", resourceCulture);
            }
        }
        
        public static string AmazonBerichteView_Dokulink {
            get {
                return ResourceManager.GetString("AmazonBerichteView_Dokulink", resourceCulture);
            }
        }
        
        public static string AmazonBerichteView_GroupBox_Geplante_Berichte {
            get {
                return ResourceManager.GetString("AmazonBerichteView_GroupBox_Geplante_Berichte", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Absoluter_Zeitraum {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Absoluter_Zeitraum", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Absoluter_Zeitraum_Bis {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Absoluter_Zeitraum_Bis", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Absoluter_Zeitraum_Von {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Absoluter_Zeitraum_Von", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Berichtstyp_Infotext {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Berichtstyp_Infotext", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Intervall {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Intervall", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Intervall_Start {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Intervall_Start", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Marktplatz {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Marktplatz", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Marktplatz_Infotext {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Marktplatz_Infotext", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Marktplatzauswahl {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Marktplatzauswahl", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_MarktplatzListView_Marktplatz {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_MarktplatzListView_Marktplatz", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Ohne_Zeitraum {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Ohne_Zeitraum", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Relativer_Zeitraum {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Relativer_Zeitraum", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Validierung_Berichtstyp {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Validierung_Berichtstyp", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Validierung_Berichtstyp_Duplikat {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Validierung_Berichtstyp_Duplikat", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Validierung_Header {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Validierung_Header", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Validierung_Speicherpfad {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Validierung_Speicherpfad", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Validierung_Zeitraum {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Validierung_Zeitraum", resourceCulture);
            }
        }
        
        public static string AmazonBerichtsplanungView_Waehle_Berichtszeitraum {
            get {
                return ResourceManager.GetString("AmazonBerichtsplanungView_Waehle_Berichtszeitraum", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_AccountName {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_AccountName", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_AmazonAuthToken {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_AmazonAuthToken", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_Company {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_Company", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_Marketplace {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_Marketplace", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_SellerId {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_SellerId", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_ConnectionSettings_WawiUser {
            get {
                return ResourceManager.GetString("AmazonConnectionView_ConnectionSettings_WawiUser", resourceCulture);
            }
        }
        
        public static string AmazonConnectionView_GroupBox_ConnectionSettings {
            get {
                return ResourceManager.GetString("AmazonConnectionView_GroupBox_ConnectionSettings", resourceCulture);
            }
        }
        
        public static string AmazonMessageWindowService_GetExceptionMessage_EmptyServerUrl {
            get {
                return ResourceManager.GetString("AmazonMessageWindowService_GetExceptionMessage_EmptyServerUrl", resourceCulture);
            }
        }
        
        public static string AmazonMessageWindowService_GetExceptionMessage_HttpError {
            get {
                return ResourceManager.GetString("AmazonMessageWindowService_GetExceptionMessage_HttpError", resourceCulture);
            }
        }
        
        public static string AmazonMessageWindowService_GetExceptionMessage_InvalidServerUrl {
            get {
                return ResourceManager.GetString("AmazonMessageWindowService_GetExceptionMessage_InvalidServerUrl", resourceCulture);
            }
        }
        
        public static string AmazonMultiChannelView_GroupBox_MultiChannelSettings {
            get {
                return ResourceManager.GetString("AmazonMultiChannelView_GroupBox_MultiChannelSettings", resourceCulture);
            }
        }
        
        public static string AmazonMultiChannelView_MultiChannelSettings_Description {
            get {
                return ResourceManager.GetString("AmazonMultiChannelView_MultiChannelSettings_Description", resourceCulture);
            }
        }
        
        public static string AmazonWarenlagerMarktplatzViewData_Marktplatz {
            get {
                return ResourceManager.GetString("AmazonWarenlagerMarktplatzViewData_Marktplatz", resourceCulture);
            }
        }
        
        public static string AmazonWarenlagerMarktplatzViewData_Warenlagername {
            get {
                return ResourceManager.GetString("AmazonWarenlagerMarktplatzViewData_Warenlagername", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Prefix_Buchen {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Prefix_Buchen", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Prefix_Einrichten {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Prefix_Einrichten", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Prefix_Informieren {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Prefix_Informieren", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Text_Buchen {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Text_Buchen", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Text_Einrichten {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Text_Einrichten", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Text_Informieren {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Text_Informieren", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Url_Buchen {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Url_Buchen", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Url_Einrichten {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Url_Einrichten", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Url_Informieren {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Url_Informieren", resourceCulture);
            }
        }
        
        public static string ChannelSelectionView_Verkaufsweg {
            get {
                return ResourceManager.GetString("ChannelSelectionView_Verkaufsweg", resourceCulture);
            }
        }
        
        public static string ChannelViewData_EmptyChannel {
            get {
                return ResourceManager.GetString("ChannelViewData_EmptyChannel", resourceCulture);
            }
        }
        
        public static string ConnectionController_OpenApaEditor_KontoSpeichernVorApa {
            get {
                return ResourceManager.GetString("ConnectionController_OpenApaEditor_KontoSpeichernVorApa", resourceCulture);
            }
        }
        
        public static string ConnectionController_OpenApaEditor_KontoSpeichernVorApaCaption {
            get {
                return ResourceManager.GetString("ConnectionController_OpenApaEditor_KontoSpeichernVorApaCaption", resourceCulture);
            }
        }
        
        public static string ConnectionParametersCommand_Execute_ParameterWindowTitle {
            get {
                return ResourceManager.GetString("ConnectionParametersCommand_Execute_ParameterWindowTitle", resourceCulture);
            }
        }
        
        public static string Connector_Message_ConnectorZurueckgesetzt {
            get {
                return ResourceManager.GetString("Connector_Message_ConnectorZurueckgesetzt", resourceCulture);
            }
        }
        
        public static string Connector_Message_ConnectorZurueckgesetzt_Titel {
            get {
                return ResourceManager.GetString("Connector_Message_ConnectorZurueckgesetzt_Titel", resourceCulture);
            }
        }
        
        public static string Connector_Question_ConnectorZuruecksetzen {
            get {
                return ResourceManager.GetString("Connector_Question_ConnectorZuruecksetzen", resourceCulture);
            }
        }
        
        public static string Connector_Question_ConnectorZuruecksetzen_Titel {
            get {
                return ResourceManager.GetString("Connector_Question_ConnectorZuruecksetzen_Titel", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorController_CheckDuplicateProductFeatures_NoDuplicateEntries {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorController_CheckDuplicateProductFeatures_NoDuplicateEntries", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorController_CheckDuplicateProductFeatures_NumberOfDuplicateEntries {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorController_CheckDuplicateProductFeatures_NumberOfDuplicateEntries", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorController_CreateConnector_ErrorMessage {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorController_CreateConnector_ErrorMessage", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorController_CreateConnector_ErrorMessage_Title {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorController_CreateConnector_ErrorMessage_Title", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorController_DeleteAccount_Caption {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorController_DeleteAccount_Caption", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorController_DeleteAccount_Question {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorController_DeleteAccount_Question", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Authentification {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Authentification", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Configuration {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Configuration", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Reset_Footer {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Reset_Footer", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Reset_Instruction_Url {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Reset_Instruction_Url", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Reset_Instruction_UrlText {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Reset_Instruction_UrlText", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Reset_Message {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Reset_Message", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Account_Reset_VerficationMessage {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Account_Reset_VerficationMessage", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_AccountReset_Connector {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_AccountReset_Connector", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_AccountReset_Webshop {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_AccountReset_Webshop", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_AssignmentView_Header {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_AssignmentView_Header", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_BlockTransmission {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_BlockTransmission", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_BlockTransmission_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_BlockTransmission_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Button_CheckDuplicateProductFeatures {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Button_CheckDuplicateProductFeatures", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Button_CustomerGroupManagement {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Button_CustomerGroupManagement", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CanImport {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CanImport", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CanImport_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CanImport_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CanImportArticlesAndCategories {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CanImportArticlesAndCategories", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CanImportArticlesAndCategories_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CanImportArticlesAndCategories_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CanSend {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CanSend", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CanSend_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CanSend_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CheckBox_Bilder {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CheckBox_Bilder", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CheckBox_Bilder_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CheckBox_Bilder_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Company {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Company", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ConnectionView_Header {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ConnectionView_Header", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ConnectorInfo_ConnectorVersion {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ConnectorInfo_ConnectorVersion", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ConnectorInfo_Platform {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ConnectorInfo_Platform", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ConnectorInfo_PlatformVersion {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ConnectorInfo_PlatformVersion", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ConnectorInfo_ProtocolVersion {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ConnectorInfo_ProtocolVersion", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Currencies {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Currencies", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CustomerGroup_Wawi {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CustomerGroup_Wawi", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CustomerGroupManagement {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CustomerGroupManagement", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_CustomerGroups {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_CustomerGroups", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_DeliveryCountry {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_DeliveryCountry", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_FeatureView_Header {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_FeatureView_Header", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GeneralView_CustomerGroup_NoSelection {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GeneralView_CustomerGroup_NoSelection", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GeneralView_DeliveryCountry_NoSelection {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GeneralView_DeliveryCountry_NoSelection", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GeneralView_Header {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GeneralView_Header", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_ConnectionParameter {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_ConnectionParameter", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_ConnectionSettings {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_ConnectionSettings", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_ConnectorInfo {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_ConnectorInfo", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_Images {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_Images", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_QuickSync {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_QuickSync", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_ServerInfo {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_ServerInfo", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBox_Sync {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBox_Sync", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_GroupBoxAccount {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_GroupBoxAccount", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Images_Setting_MBLimit {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Images_Setting_MBLimit", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Images_Setting_UploadPackageSize {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Images_Setting_UploadPackageSize", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Languages {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Languages", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_OnlineshopUrl {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_OnlineshopUrl", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_QuickSync_Setting_UploadPackageSize {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_QuickSync_Setting_UploadPackageSize", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_RootCategory {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_RootCategory", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_SendOnlyAssignedManufactors {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_SendOnlyAssignedManufactors", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_SendOnlyAssignedManufactors_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_SendOnlyAssignedManufactors_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ServerInfo_ExecutionTime {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ServerInfo_ExecutionTime", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ServerInfo_MemoryLimit {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ServerInfo_MemoryLimit", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ServerInfo_PostMaxSize {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ServerInfo_PostMaxSize", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ServerInfo_UploadMaxFileSize {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ServerInfo_UploadMaxFileSize", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldImportImages {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldImportImages", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldImportImages_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldImportImages_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldImportOrdersAndCustomers {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldImportOrdersAndCustomers", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldImportOrdersAndCustomers_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldImportOrdersAndCustomers_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldRefreshExistingArticles {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldRefreshExistingArticles", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldRefreshExistingArticles_Description {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldRefreshExistingArticles_Description", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldRefreshExistingCustomers {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldRefreshExistingCustomers", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldRefreshExistingCustomers_Description {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldRefreshExistingCustomers_Description", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldUploadArticleComplete {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldUploadArticleComplete", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldUploadArticleRestricted {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldUploadArticleRestricted", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldUploadArticleRestricted_Prices {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldUploadArticleRestricted_Prices", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldUploadArticleRestricted_Prices_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldUploadArticleRestricted_Prices_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldUploadArticleRestricted_Stocks {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldUploadArticleRestricted_Stocks", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldUploadArticleRestricted_Stocks_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldUploadArticleRestricted_Stocks_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldWawiCalculateTaxrate {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldWawiCalculateTaxrate", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldWawiCalculateTaxrate_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldWawiCalculateTaxrate_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldWawiCalculateTaxrateForShipping {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldWawiCalculateTaxrateForShipping", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_ShouldWawiCalculateTaxrateForShipping_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_ShouldWawiCalculateTaxrateForShipping_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_StatusInfo_BlockTransmission {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_StatusInfo_BlockTransmission", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Sync_Setting_ImportPackageSize {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Sync_Setting_ImportPackageSize", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Sync_Setting_UploadPackageSize {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Sync_Setting_UploadPackageSize", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_SynchronisationSettingsView_Header {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_SynchronisationSettingsView_Header", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Taxrates {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Taxrates", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Taxrates_Connector {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Taxrates_Connector", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Taxrates_Wawi {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Taxrates_Wawi", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_Token {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_Token", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_UseOrderIdentifierFromShop {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_UseOrderIdentifierFromShop", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_UseOrderIdentifierFromShop_DocumentationLink {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_UseOrderIdentifierFromShop_DocumentationLink", resourceCulture);
            }
        }
        
        public static string ConnectorAccountEditorView_UseOrderIdentifierFromShop_Tooltip {
            get {
                return ResourceManager.GetString("ConnectorAccountEditorView_UseOrderIdentifierFromShop_Tooltip", resourceCulture);
            }
        }
        
        public static string ConnectorAssignmentViewData_IsDefault {
            get {
                return ResourceManager.GetString("ConnectorAssignmentViewData_IsDefault", resourceCulture);
            }
        }
        
        public static string ConnectorAssignmentViewData_IsSelected {
            get {
                return ResourceManager.GetString("ConnectorAssignmentViewData_IsSelected", resourceCulture);
            }
        }
        
        public static string ConnectorAssignmentViewData_Name {
            get {
                return ResourceManager.GetString("ConnectorAssignmentViewData_Name", resourceCulture);
            }
        }
        
        public static string ConnectorCustomerGroupViewData_IsDefault {
            get {
                return ResourceManager.GetString("ConnectorCustomerGroupViewData_IsDefault", resourceCulture);
            }
        }
        
        public static string ConnectorCustomerGroupViewData_Wawi {
            get {
                return ResourceManager.GetString("ConnectorCustomerGroupViewData_Wawi", resourceCulture);
            }
        }
        
        public static string ConnectorCustomerGroupViewData_Webshop {
            get {
                return ResourceManager.GetString("ConnectorCustomerGroupViewData_Webshop", resourceCulture);
            }
        }
        
        public static string ConnectorEditorView_Kundengruppen {
            get {
                return ResourceManager.GetString("ConnectorEditorView_Kundengruppen", resourceCulture);
            }
        }
        
        public static string ConnectorEditorView_Sprachen {
            get {
                return ResourceManager.GetString("ConnectorEditorView_Sprachen", resourceCulture);
            }
        }
        
        public static string ConnectorEditorView_Waehrungen {
            get {
                return ResourceManager.GetString("ConnectorEditorView_Waehrungen", resourceCulture);
            }
        }
        
        public static string ConnectorMessageWindowService_ConnectorConnectedSuccess_Message {
            get {
                return ResourceManager.GetString("ConnectorMessageWindowService_ConnectorConnectedSuccess_Message", resourceCulture);
            }
        }
        
        public static string ConnectorMessageWindowService_ShowConnectorConnectedSuccess_Title {
            get {
                return ResourceManager.GetString("ConnectorMessageWindowService_ShowConnectorConnectedSuccess_Title", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Confirmation_Caption {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Confirmation_Caption", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Confirmation_Neue_Kundengruppe_Zuweisen {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Confirmation_Neue_Kundengruppe_Zuweisen", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Ein_Kunde_Mit_Dieser_Kundengruppe {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Ein_Kunde_Mit_Dieser_Kundengruppe", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Hinweis_Emails_Werden_Verschickt {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Hinweis_Emails_Werden_Verschickt", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen_Plural {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen_Plural", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Subtitle {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Subtitle", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_Title {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_Title", resourceCulture);
            }
        }
        
        public static string CustomerGroupDialog_X_Kunden_Mit_Dieser_Kundengruppe {
            get {
                return ResourceManager.GetString("CustomerGroupDialog_X_Kunden_Mit_Dieser_Kundengruppe", resourceCulture);
            }
        }
        
        public static string CustomerGroupViewData_EndpointName {
            get {
                return ResourceManager.GetString("CustomerGroupViewData_EndpointName", resourceCulture);
            }
        }
        
        public static string CustomerGroupViewData_IsDefault {
            get {
                return ResourceManager.GetString("CustomerGroupViewData_IsDefault", resourceCulture);
            }
        }
        
        public static string CustomerGroupViewData_Wawi {
            get {
                return ResourceManager.GetString("CustomerGroupViewData_Wawi", resourceCulture);
            }
        }
        
        public static string DeliveryMethodDataSource_UnknownDeliveryMethod {
            get {
                return ResourceManager.GetString("DeliveryMethodDataSource_UnknownDeliveryMethod", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorController_DeleteAccount_Caption {
            get {
                return ResourceManager.GetString("EbayAccountEditorController_DeleteAccount_Caption", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorController_DeleteAccount_Konto_0___1__Löschen {
            get {
                return ResourceManager.GetString("EbayAccountEditorController_DeleteAccount_Konto_0___1__Löschen", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_Account_Authentification {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_Account_Authentification", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_Button_LanguageManager {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_Button_LanguageManager", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_Checkbox_UebertragungSperren {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_Checkbox_UebertragungSperren", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_Company {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_Company", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_EaPassword {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_EaPassword", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_EaUserName {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_EaUserName", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_GroupBoxAccount {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_GroupBoxAccount", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_GroupBoxMarketplaces {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_GroupBoxMarketplaces", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_NotAvailable {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_NotAvailable", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_NotAvailable_Detail {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_NotAvailable_Detail", resourceCulture);
            }
        }
        
        public static string EbayAccountEditorView_UpdateStock {
            get {
                return ResourceManager.GetString("EbayAccountEditorView_UpdateStock", resourceCulture);
            }
        }
        
        public static string EbayAccountService_ValidateEbayAccount_EazyAuctionEinrichtung {
            get {
                return ResourceManager.GetString("EbayAccountService_ValidateEbayAccount_EazyAuctionEinrichtung", resourceCulture);
            }
        }
        
        public static string EbayAccountService_ValidateEbayAccount_KeinMarktplatzAusgewählt {
            get {
                return ResourceManager.GetString("EbayAccountService_ValidateEbayAccount_KeinMarktplatzAusgewählt", resourceCulture);
            }
        }
        
        public static string EbayAccountService_ValidateEbayAccount_Konto_0_ErfolgreichIn_1_ {
            get {
                return ResourceManager.GetString("EbayAccountService_ValidateEbayAccount_Konto_0_ErfolgreichIn_1_", resourceCulture);
            }
        }
        
        public static string EbayAccountService_ValidateEbayAccount_ZugangsdatenFalsch {
            get {
                return ResourceManager.GetString("EbayAccountService_ValidateEbayAccount_ZugangsdatenFalsch", resourceCulture);
            }
        }
        
        public static string EbayAccountService_ValidateEbayAccount_ZugangsdatenUnvollständig {
            get {
                return ResourceManager.GetString("EbayAccountService_ValidateEbayAccount_ZugangsdatenUnvollständig", resourceCulture);
            }
        }
        
        public static string EbayPictureView_Confirm_No {
            get {
                return ResourceManager.GetString("EbayPictureView_Confirm_No", resourceCulture);
            }
        }
        
        public static string EbayPictureView_Confirm_Yes {
            get {
                return ResourceManager.GetString("EbayPictureView_Confirm_Yes", resourceCulture);
            }
        }
        
        public static string EbayPictureView_ShouldActivatePictures {
            get {
                return ResourceManager.GetString("EbayPictureView_ShouldActivatePictures", resourceCulture);
            }
        }
        
        public static string EbayPictureView_Title {
            get {
                return ResourceManager.GetString("EbayPictureView_Title", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyArtikelGutschein {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyArtikelGutschein", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyCategory {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyCategory", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyCompany {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyCompany", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyCustomerGroup {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyCustomerGroup", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyDeliveryCountry {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyDeliveryCountry", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyDeliveryMethod {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyDeliveryMethod", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyLanguage {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyLanguage", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyPaymentMethod {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyPaymentMethod", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyShippinRule {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyShippinRule", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyWarehouse {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyWarehouse", resourceCulture);
            }
        }
        
        public static string EmptyViewData_EmptyWawiUser {
            get {
                return ResourceManager.GetString("EmptyViewData_EmptyWawiUser", resourceCulture);
            }
        }
        
        public static string FeatureViewData_HasValue {
            get {
                return ResourceManager.GetString("FeatureViewData_HasValue", resourceCulture);
            }
        }
        
        public static string FeatureViewData_Name {
            get {
                return ResourceManager.GetString("FeatureViewData_Name", resourceCulture);
            }
        }
        
        public static string GeneralController_AcceptChanges_OrderNotice {
            get {
                return ResourceManager.GetString("GeneralController_AcceptChanges_OrderNotice", resourceCulture);
            }
        }
        
        public static string GeneralController_SwitchVcs_MsgBoxActivateVcsText {
            get {
                return ResourceManager.GetString("GeneralController_SwitchVcs_MsgBoxActivateVcsText", resourceCulture);
            }
        }
        
        public static string GeneralController_SwitchVcs_MsgBoxActivateVcsTextCaption {
            get {
                return ResourceManager.GetString("GeneralController_SwitchVcs_MsgBoxActivateVcsTextCaption", resourceCulture);
            }
        }
        
        public static string IAccountListItemViewModel_Channel_Kanal {
            get {
                return ResourceManager.GetString("IAccountListItemViewModel_Channel_Kanal", resourceCulture);
            }
        }
        
        public static string IAccountListItemViewModel_Channel_Kanal_des_Accounts {
            get {
                return ResourceManager.GetString("IAccountListItemViewModel_Channel_Kanal_des_Accounts", resourceCulture);
            }
        }
        
        public static string IAccountListItemViewModel_Name_Name {
            get {
                return ResourceManager.GetString("IAccountListItemViewModel_Name_Name", resourceCulture);
            }
        }
        
        public static string IAccountListItemViewModel_Name_Name_des_Accounts {
            get {
                return ResourceManager.GetString("IAccountListItemViewModel_Name_Name_des_Accounts", resourceCulture);
            }
        }
        
        public static string CylatroShop_Warning_LicenseNotInCustomerAccount {
            get {
                return ResourceManager.GetString("CylatroShop_Warning_LicenseNotInCustomerAccount", resourceCulture);
            }
        }
        
        public static string Message_Verkaufskanaele_Werden_Bearbeitet {
            get {
                return ResourceManager.GetString("Message_Verkaufskanaele_Werden_Bearbeitet", resourceCulture);
            }
        }
        
        public static string Message_Verkaufskanaele_Werden_Bearbeitet_Titel {
            get {
                return ResourceManager.GetString("Message_Verkaufskanaele_Werden_Bearbeitet_Titel", resourceCulture);
            }
        }
        
        public static string ModuleViewModel_License_Lizenzschlüssel {
            get {
                return ResourceManager.GetString("ModuleViewModel_License_Lizenzschlüssel", resourceCulture);
            }
        }
        
        public static string ModuleViewModel_License_LizenzschlüsselBeschreibung {
            get {
                return ResourceManager.GetString("ModuleViewModel_License_LizenzschlüsselBeschreibung", resourceCulture);
            }
        }
        
        public static string ModuleViewModel_Name_Erweiterung {
            get {
                return ResourceManager.GetString("ModuleViewModel_Name_Erweiterung", resourceCulture);
            }
        }
        
        public static string ModuleViewModel_Name_ErweiterungBeschreibung {
            get {
                return ResourceManager.GetString("ModuleViewModel_Name_ErweiterungBeschreibung", resourceCulture);
            }
        }
        
        public static string NewEdgeVersionView_Message_Alternative_Registrierung {
            get {
                return ResourceManager.GetString("NewEdgeVersionView_Message_Alternative_Registrierung", resourceCulture);
            }
        }
        
        public static string NewEdgeVersionView_Message_Alternative_Registrierung_Hinweis {
            get {
                return ResourceManager.GetString("NewEdgeVersionView_Message_Alternative_Registrierung_Hinweis", resourceCulture);
            }
        }
        
        public static string NewEdgeVersionView_Message_Edge_Aktualisieren {
            get {
                return ResourceManager.GetString("NewEdgeVersionView_Message_Edge_Aktualisieren", resourceCulture);
            }
        }
        
        public static string NewEdgeVersionView_Message_Edge_Aktualisieren_Titel {
            get {
                return ResourceManager.GetString("NewEdgeVersionView_Message_Edge_Aktualisieren_Titel", resourceCulture);
            }
        }
        
        public static string NewEdgeVersionView_Message_Edge_Aktualisieren_Url {
            get {
                return ResourceManager.GetString("NewEdgeVersionView_Message_Edge_Aktualisieren_Url", resourceCulture);
            }
        }
        
        public static string OldConnectorAssignmentDialog_Hint_Message {
            get {
                return ResourceManager.GetString("OldConnectorAssignmentDialog_Hint_Message", resourceCulture);
            }
        }
        
        public static string OldConnectorAssignmentDialog_ShopSelection {
            get {
                return ResourceManager.GetString("OldConnectorAssignmentDialog_ShopSelection", resourceCulture);
            }
        }
        
        public static string OldConnectorAssignmentDialog_Title {
            get {
                return ResourceManager.GetString("OldConnectorAssignmentDialog_Title", resourceCulture);
            }
        }
        
        public static string ParameterDialogController_ParameterDialogController_SubTitle {
            get {
                return ResourceManager.GetString("ParameterDialogController_ParameterDialogController_SubTitle", resourceCulture);
            }
        }
        
        public static string ParameterDialogController_ParameterDialogController_Title {
            get {
                return ResourceManager.GetString("ParameterDialogController_ParameterDialogController_Title", resourceCulture);
            }
        }
        
        public static string ParameterDialogController_ParameterDialogController_Url {
            get {
                return ResourceManager.GetString("ParameterDialogController_ParameterDialogController_Url", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_AnzahlBestellungenSendenMin1Max50 {
            get {
                return ResourceManager.GetString("ParameterValidationService_AnzahlBestellungenSendenMin1Max50", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_AnzahlBilder {
            get {
                return ResourceManager.GetString("ParameterValidationService_AnzahlBilder", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_AnzahlDateien {
            get {
                return ResourceManager.GetString("ParameterValidationService_AnzahlDateien", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_Archiv {
            get {
                return ResourceManager.GetString("ParameterValidationService_Archiv", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_BildArchiv {
            get {
                return ResourceManager.GetString("ParameterValidationService_BildArchiv", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_QuickSyncMin {
            get {
                return ResourceManager.GetString("ParameterValidationService_QuickSyncMin", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_ShowErrorMessage_Title {
            get {
                return ResourceManager.GetString("ParameterValidationService_ShowErrorMessage_Title", resourceCulture);
            }
        }
        
        public static string ParameterView_Header_GroupBox1 {
            get {
                return ResourceManager.GetString("ParameterView_Header_GroupBox1", resourceCulture);
            }
        }
        
        public static string ParameterView_Header_GroupBox2 {
            get {
                return ResourceManager.GetString("ParameterView_Header_GroupBox2", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_1 {
            get {
                return ResourceManager.GetString("ParameterView_Label_1", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_Archivgroeße {
            get {
                return ResourceManager.GetString("ParameterView_Label_Archivgroeße", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_Bildarchivgroeße {
            get {
                return ResourceManager.GetString("ParameterView_Label_Bildarchivgroeße", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_Hyperlink_Text {
            get {
                return ResourceManager.GetString("ParameterView_Label_Hyperlink_Text", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_Hyperlink_Text_Post {
            get {
                return ResourceManager.GetString("ParameterView_Label_Hyperlink_Text_Post", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_Hyperlink_Text_Pre {
            get {
                return ResourceManager.GetString("ParameterView_Label_Hyperlink_Text_Pre", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_LabelAnzahlArtikelFuerQuicksync {
            get {
                return ResourceManager.GetString("ParameterView_Label_LabelAnzahlArtikelFuerQuicksync", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_LabelAnzahlBestellungenSenden {
            get {
                return ResourceManager.GetString("ParameterView_Label_LabelAnzahlBestellungenSenden", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_LabelAnzahlBilder {
            get {
                return ResourceManager.GetString("ParameterView_Label_LabelAnzahlBilder", resourceCulture);
            }
        }
        
        public static string ParameterView_Label_LabelAnzahlDateien {
            get {
                return ResourceManager.GetString("ParameterView_Label_LabelAnzahlDateien", resourceCulture);
            }
        }
        
        public static string ParameterView_ToolTip_AnzahlBestellungen {
            get {
                return ResourceManager.GetString("ParameterView_ToolTip_AnzahlBestellungen", resourceCulture);
            }
        }
        
        public static string ParameterView_ToolTip_MinAnzahlBilder {
            get {
                return ResourceManager.GetString("ParameterView_ToolTip_MinAnzahlBilder", resourceCulture);
            }
        }
        
        public static string ParameterView_ToolTip_MinAnzahlDateien {
            get {
                return ResourceManager.GetString("ParameterView_ToolTip_MinAnzahlDateien", resourceCulture);
            }
        }
        
        public static string ParameterView_ToolTip_MinAnzahlQuicksync {
            get {
                return ResourceManager.GetString("ParameterView_ToolTip_MinAnzahlQuicksync", resourceCulture);
            }
        }
        
        public static string ParameterView_ToolTip_MinArchivGroesse {
            get {
                return ResourceManager.GetString("ParameterView_ToolTip_MinArchivGroesse", resourceCulture);
            }
        }
        
        public static string ParameterView_ToolTip_MinBildArchivGroesse {
            get {
                return ResourceManager.GetString("ParameterView_ToolTip_MinBildArchivGroesse", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorController_DeleteAccount_Caption {
            get {
                return ResourceManager.GetString("SCXAccountEditorController_DeleteAccount_Caption", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorController_DeleteAccount_Question {
            get {
                return ResourceManager.GetString("SCXAccountEditorController_DeleteAccount_Question", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorController_GetSubChannelsAsync_UnknownError {
            get {
                return ResourceManager.GetString("SCXAccountEditorController_GetSubChannelsAsync_UnknownError", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorController_ReloadSellerAsync_UnknownError {
            get {
                return ResourceManager.GetString("SCXAccountEditorController_ReloadSellerAsync_UnknownError", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Ausweich_Zahlungsart {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Ausweich_Zahlungsart", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Button_CustomerGroupManagement {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Button_CustomerGroupManagement", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Button_RequestSellerInventory {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Button_RequestSellerInventory", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Button_ShippingRulesManagement {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Button_ShippingRulesManagement", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Button_Update {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Button_Update", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_CombineOrdersContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_CombineOrdersContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_CombineOrdersHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_CombineOrdersHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromChannelContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromChannelContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromChannelHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromChannelHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromSellerContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromSellerContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromSellerHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromSellerHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoCombineOrdersContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoCombineOrdersContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoCombineOrdersHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoCombineOrdersHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromChannelContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromChannelContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromChannelHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromChannelHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromSellerContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromSellerContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromSellerHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromSellerHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoQuantityPriceContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoQuantityPriceContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoQuantityPriceHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoQuantityPriceHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoReturnTrackingContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoReturnTrackingContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoReturnTrackingHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoReturnTrackingHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoVariationsContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoVariationsContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_NoVariationsHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_NoVariationsHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_QuantityPriceContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_QuantityPriceContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_QuantityPriceHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_QuantityPriceHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_ReturnTrackingContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_ReturnTrackingContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_ReturnTrackingHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_ReturnTrackingHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_VariationsContent {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_VariationsContent", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_ChannelFeature_VariationsHeader {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_ChannelFeature_VariationsHeader", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_Bestandsaktualisierung {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_Bestandsaktualisierung", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_OfferMapping {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_OfferMapping", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_OfferMapping_Tooltip {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_OfferMapping_Tooltip", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_PdfBelegeHerunterladen {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_PdfBelegeHerunterladen", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_RetourenIdLimitWarnung {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_RetourenIdLimitWarnung", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_RetourenTrackingIdAktiviert {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_RetourenTrackingIdAktiviert", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Checkbox_UebertragungSperren {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Checkbox_UebertragungSperren", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Combobox_ImportAttributes {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Combobox_ImportAttributes", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Combobox_OfferMapping {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Combobox_OfferMapping", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Combobox_OfferMapping_Tooltip {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Combobox_OfferMapping_Tooltip", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Combobox_SendRefundTypeSelection_ToolTip {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Combobox_SendRefundTypeSelection_ToolTip", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Combobox_SendReturnTypeSelection_ToolTip {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Combobox_SendReturnTypeSelection_ToolTip", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Caption {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Caption", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Plural {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Plural", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Singular {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Singular", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Dialog_MessageBox_Report_Requested {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Dialog_MessageBox_Report_Requested", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_GroupBox_Report {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_GroupBox_Report", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_GroupBoxFeatures {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_GroupBoxFeatures", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_GroupBoxKanalstatus {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_GroupBoxKanalstatus", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_GroupBoxMarketplaces {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_GroupBoxMarketplaces", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Import_Hinweis {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Import_Hinweis", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_Company {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_Company", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenCarrierCode {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenCarrierCode", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenIdLimitWarnungAnzahl {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenIdLimitWarnungAnzahl", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenIdLimitWarnungMail {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenIdLimitWarnungMail", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenNaechsteNummer {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenNaechsteNummer", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenNummernkreisBis {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenNummernkreisBis", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenNummernkreisPraefix {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenNummernkreisPraefix", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenNummernkreisSuffix {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenNummernkreisSuffix", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenNummernkreisVon {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenNummernkreisVon", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_RetourenVerfuegbareFreieNummer {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_RetourenVerfuegbareFreieNummer", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Label_StandardVersandart {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Label_StandardVersandart", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_LoeschOptionen {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_LoeschOptionen", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_LöschIntervallBeendeteAngebote {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_LöschIntervallBeendeteAngebote", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_LöschIntervallBeendeteAngebote_ToolTip {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_LöschIntervallBeendeteAngebote_ToolTip", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_LöschIntervallSchwebendeAngebote {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_LöschIntervallSchwebendeAngebote", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_LöschIntervallSchwebendeAngebote_ToolTip {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_LöschIntervallSchwebendeAngebote_ToolTip", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_SendRefundTypeSelection_Label {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_SendRefundTypeSelection_Label", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_SendReturnTypeSelection_Label {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_SendReturnTypeSelection_Label", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Anbindung {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Anbindung", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_AngebotePreise {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_AngebotePreise", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Event_Datum {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Event_Datum", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Event_Import {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Event_Import", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Event_Typ {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Event_Typ", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Funktionen {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Funktionen", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_GroupBox_Events {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_GroupBox_Events", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_GroupBox_Metadaten {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_GroupBox_Metadaten", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Import {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Import", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Metadaten_Import {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Metadaten_Import", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Metadaten_Typ {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Metadaten_Typ", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Tab_Versand {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Tab_Versand", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Versand_Retouren_Erklaerung_Label {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Versand_Retouren_Erklaerung_Label", resourceCulture);
            }
        }
        
        public static string SCXAccountEditorView_Zahlungsart {
            get {
                return ResourceManager.GetString("SCXAccountEditorView_Zahlungsart", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Mapping_EAN {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Mapping_EAN", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Mapping_InternalProductId {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Mapping_InternalProductId", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Mapping_Sku {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Mapping_Sku", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Refund_Always {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Refund_Always", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Refund_Never {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Refund_Never", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Refund_OnSettingPerRefund {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Refund_OnSettingPerRefund", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Return_Always {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Return_Always", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Return_Never {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Return_Never", resourceCulture);
            }
        }
        
        public static string ScxAccountEditorViewModel_Return_OnSettingPerRefund {
            get {
                return ResourceManager.GetString("ScxAccountEditorViewModel_Return_OnSettingPerRefund", resourceCulture);
            }
        }
        
        public static string SCXAccountRegistrationView_AccountInformation {
            get {
                return ResourceManager.GetString("SCXAccountRegistrationView_AccountInformation", resourceCulture);
            }
        }
        
        public static string SCXAccountRegistrationView_ChannelPriceTypes {
            get {
                return ResourceManager.GetString("SCXAccountRegistrationView_ChannelPriceTypes", resourceCulture);
            }
        }
        
        public static string SCXAccountRegistrationView_ShippingRules {
            get {
                return ResourceManager.GetString("SCXAccountRegistrationView_ShippingRules", resourceCulture);
            }
        }
        
        public static string SCXAccountRegistrationView_Versand_Retouren_Groupbox {
            get {
                return ResourceManager.GetString("SCXAccountRegistrationView_Versand_Retouren_Groupbox", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Message {
            get {
                return ResourceManager.GetString("SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Message", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Title {
            get {
                return ResourceManager.GetString("SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Title", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpController_SetChannelAsync_UnknownError {
            get {
                return ResourceManager.GetString("SCXAccountSignUpController_SetChannelAsync_UnknownError", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpController_SetChannelAsync_UnknownError_Title {
            get {
                return ResourceManager.GetString("SCXAccountSignUpController_SetChannelAsync_UnknownError_Title", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpController_UpdateSellerAsync_UnknownError {
            get {
                return ResourceManager.GetString("SCXAccountSignUpController_UpdateSellerAsync_UnknownError", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpDialog_DocumentationLink {
            get {
                return ResourceManager.GetString("SCXAccountSignUpDialog_DocumentationLink", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpDialog_Subtitle {
            get {
                return ResourceManager.GetString("SCXAccountSignUpDialog_Subtitle", resourceCulture);
            }
        }
        
        public static string SCXAccountSignUpDialog_Title {
            get {
                return ResourceManager.GetString("SCXAccountSignUpDialog_Title", resourceCulture);
            }
        }
        
        public static string SCXAccountUpdateDialog_Subtitle {
            get {
                return ResourceManager.GetString("SCXAccountUpdateDialog_Subtitle", resourceCulture);
            }
        }
        
        public static string SCXAccountUpdateDialog_Title {
            get {
                return ResourceManager.GetString("SCXAccountUpdateDialog_Title", resourceCulture);
            }
        }
        
        public static string SCXChannelPriceTypeViewData_DisplayName_Name_der_Preisregel {
            get {
                return ResourceManager.GetString("SCXChannelPriceTypeViewData_DisplayName_Name_der_Preisregel", resourceCulture);
            }
        }
        
        public static string SCXChannelPriceTypeViewData_SelectedCustomerGroupKey_Kundengruppe_aus_Wawi {
            get {
                return ResourceManager.GetString("SCXChannelPriceTypeViewData_SelectedCustomerGroupKey_Kundengruppe_aus_Wawi", resourceCulture);
            }
        }
        
        public static string SCXMessageWindowService_GetExceptionMessage_EmptyServerUrl {
            get {
                return ResourceManager.GetString("SCXMessageWindowService_GetExceptionMessage_EmptyServerUrl", resourceCulture);
            }
        }
        
        public static string SCXMessageWindowService_GetExceptionMessage_HttpError {
            get {
                return ResourceManager.GetString("SCXMessageWindowService_GetExceptionMessage_HttpError", resourceCulture);
            }
        }
        
        public static string SCXMessageWindowService_GetExceptionMessage_InvalidServerUrl {
            get {
                return ResourceManager.GetString("SCXMessageWindowService_GetExceptionMessage_InvalidServerUrl", resourceCulture);
            }
        }
        
        public static string SCXShippingRuleViewData_DisplayName_Name_der_Versandregel {
            get {
                return ResourceManager.GetString("SCXShippingRuleViewData_DisplayName_Name_der_Versandregel", resourceCulture);
            }
        }
        
        public static string SCXShippingRuleViewData_SelectedShippingRuleKey_Versandart_aus_Wawi {
            get {
                return ResourceManager.GetString("SCXShippingRuleViewData_SelectedShippingRuleKey_Versandart_aus_Wawi", resourceCulture);
            }
        }
        
        public static string SCXShippingRuleViewData_ShippingOwnCarrierKey_Name_des_Carriers {
            get {
                return ResourceManager.GetString("SCXShippingRuleViewData_ShippingOwnCarrierKey_Name_des_Carriers", resourceCulture);
            }
        }
        
        public static string Shop_ModuleAddView_Lizenzschluessel {
            get {
                return ResourceManager.GetString("Shop_ModuleAddView_Lizenzschluessel", resourceCulture);
            }
        }
        
        public static string ShopAccountsDialogController_Documentation_Link {
            get {
                return ResourceManager.GetString("ShopAccountsDialogController_Documentation_Link", resourceCulture);
            }
        }
        
        public static string ShopAccountsDialogController_SubTitle {
            get {
                return ResourceManager.GetString("ShopAccountsDialogController_SubTitle", resourceCulture);
            }
        }
        
        public static string ShopAccountsDialogController_Title {
            get {
                return ResourceManager.GetString("ShopAccountsDialogController_Title", resourceCulture);
            }
        }
        
        public static string ShopAddModule_Http_Fehler {
            get {
                return ResourceManager.GetString("ShopAddModule_Http_Fehler", resourceCulture);
            }
        }
        
        public static string ShopAddModule_Unbekannter_Fehler {
            get {
                return ResourceManager.GetString("ShopAddModule_Unbekannter_Fehler", resourceCulture);
            }
        }
        
        public static string ShopAddModuleCommand_Execute_CYLATROShopNichtLizensiert {
            get {
                return ResourceManager.GetString("ShopAddModuleCommand_Execute_CYLATROShopNichtLizensiert", resourceCulture);
            }
        }
        
        public static string ShopAddModuleCommand_Execute_Lizenzschlüssel_BereitsAktiv {
            get {
                return ResourceManager.GetString("ShopAddModuleCommand_Execute_Lizenzschlüssel_BereitsAktiv", resourceCulture);
            }
        }
        
        public static string ShopAddModuleCommand_Execute_NochNichtGeprüft {
            get {
                return ResourceManager.GetString("ShopAddModuleCommand_Execute_NochNichtGeprüft", resourceCulture);
            }
        }
        
        public static string ShopBrockenService_CreateClient_Url {
            get {
                return ResourceManager.GetString("ShopBrockenService_CreateClient_Url", resourceCulture);
            }
        }
        
        public static string ShopCommunicationService_GetMyTest__MyTestUrl {
            get {
                return ResourceManager.GetString("ShopCommunicationService_GetMyTest__MyTestUrl", resourceCulture);
            }
        }
        
        public static string ShopCommunicationService_SendBrocken__BrockenXmlUrl {
            get {
                return ResourceManager.GetString("ShopCommunicationService_SendBrocken__BrockenXmlUrl", resourceCulture);
            }
        }
        
        public static string ShopEditorController_CanAddNewAccount_Lizenzfehler {
            get {
                return ResourceManager.GetString("ShopEditorController_CanAddNewAccount_Lizenzfehler", resourceCulture);
            }
        }
        
        public static string ShopEditorController_DeleteAccount_ShopLöschen {
            get {
                return ResourceManager.GetString("ShopEditorController_DeleteAccount_ShopLöschen", resourceCulture);
            }
        }
        
        public static string ShopEditorController_DeleteAccount_ShopLöschen_Titel {
            get {
                return ResourceManager.GetString("ShopEditorController_DeleteAccount_ShopLöschen_Titel", resourceCulture);
            }
        }
        
        public static string ShopEditorController_Kundengruppen_Aktualisieren_Error {
            get {
                return ResourceManager.GetString("ShopEditorController_Kundengruppen_Aktualisieren_Error", resourceCulture);
            }
        }
        
        public static string ShopEditorController_Kundengruppen_Aktualisieren_Error_Titel {
            get {
                return ResourceManager.GetString("ShopEditorController_Kundengruppen_Aktualisieren_Error_Titel", resourceCulture);
            }
        }
        
        public static string ShopEditorController_Kundengruppen_Aktualisieren_Error_Unbekannt {
            get {
                return ResourceManager.GetString("ShopEditorController_Kundengruppen_Aktualisieren_Error_Unbekannt", resourceCulture);
            }
        }
        
        public static string ShopEditorController_Message_ShowKomplettAbgleich {
            get {
                return ResourceManager.GetString("ShopEditorController_Message_ShowKomplettAbgleich", resourceCulture);
            }
        }
        
        public static string ShopEditorController_Verbindungstest_Titel {
            get {
                return ResourceManager.GetString("ShopEditorController_Verbindungstest_Titel", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_ModulAktivieren {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_ModulAktivieren", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_ModulEntfernen {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_ModulEntfernen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_Onlineshopdaten_Zuruecksetzen {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_Onlineshopdaten_Zuruecksetzen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_TestshopAnfordern {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_TestshopAnfordern", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_Verbindungsparameter {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_Verbindungsparameter", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_VerbindungTesten {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_VerbindungTesten", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_VerfuegbareModuleAnzeigen {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_VerfuegbareModuleAnzeigen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Button_VerfuegbareModuleAnzeigen_Url {
            get {
                return ResourceManager.GetString("ShopEditorView_Button_VerfuegbareModuleAnzeigen_Url", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Checkbox_AuftragsnummerAusDemShop {
            get {
                return ResourceManager.GetString("ShopEditorView_Checkbox_AuftragsnummerAusDemShop", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Checkbox_AuftragsnummerAusDemShop_DocumentationLink {
            get {
                return ResourceManager.GetString("ShopEditorView_Checkbox_AuftragsnummerAusDemShop_DocumentationLink", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Checkbox_AuftragsnummerAusDemShop_Tooltip {
            get {
                return ResourceManager.GetString("ShopEditorView_Checkbox_AuftragsnummerAusDemShop_Tooltip", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Checkbox_BestellungAlsAngebot {
            get {
                return ResourceManager.GetString("ShopEditorView_Checkbox_BestellungAlsAngebot", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Checkbox_UebertragungSperren {
            get {
                return ResourceManager.GetString("ShopEditorView_Checkbox_UebertragungSperren", resourceCulture);
            }
        }
        
        public static string ShopEditorView_GroupBox_AllgemeineEinstellungen {
            get {
                return ResourceManager.GetString("ShopEditorView_GroupBox_AllgemeineEinstellungen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Groupbox_Kundengruppen {
            get {
                return ResourceManager.GetString("ShopEditorView_Groupbox_Kundengruppen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Groupbox_Module {
            get {
                return ResourceManager.GetString("ShopEditorView_Groupbox_Module", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Groupbox_Sprachen {
            get {
                return ResourceManager.GetString("ShopEditorView_Groupbox_Sprachen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Groupbox_Verknuepfung_Loeschen {
            get {
                return ResourceManager.GetString("ShopEditorView_Groupbox_Verknuepfung_Loeschen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Groupbox_Währung {
            get {
                return ResourceManager.GetString("ShopEditorView_Groupbox_Währung", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Groupbox_WebserverAngaben {
            get {
                return ResourceManager.GetString("ShopEditorView_Groupbox_WebserverAngaben", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_Benutzername {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_Benutzername", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_Firma {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_Firma", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_Lizenzschlüssel {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_Lizenzschlüssel", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_NameInDerCYLATROWawi {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_NameInDerCYLATROWawi", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_Product_Active {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_Product_Active", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_ShopUrl {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_ShopUrl", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_SyncPassword {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_SyncPassword", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_Verknuepfung_Loeschen_Text {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_Verknuepfung_Loeschen_Text", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Label_Wurzelkategorie {
            get {
                return ResourceManager.GetString("ShopEditorView_Label_Wurzelkategorie", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Message_InetBestellung_Vorhanden_Text {
            get {
                return ResourceManager.GetString("ShopEditorView_Message_InetBestellung_Vorhanden_Text", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Message_Verknuepfung_Loeschen_Bestaetigen {
            get {
                return ResourceManager.GetString("ShopEditorView_Message_Verknuepfung_Loeschen_Bestaetigen", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Message_Verknuepfung_Loeschen_Erfolgreich {
            get {
                return ResourceManager.GetString("ShopEditorView_Message_Verknuepfung_Loeschen_Erfolgreich", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Message_Verknuepfung_Loeschen_Title {
            get {
                return ResourceManager.GetString("ShopEditorView_Message_Verknuepfung_Loeschen_Title", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Spalte_Aktiv {
            get {
                return ResourceManager.GetString("ShopEditorView_Spalte_Aktiv", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Spalte_Name {
            get {
                return ResourceManager.GetString("ShopEditorView_Spalte_Name", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Spalte_Standard {
            get {
                return ResourceManager.GetString("ShopEditorView_Spalte_Standard", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Tab_Allgemein {
            get {
                return ResourceManager.GetString("ShopEditorView_Tab_Allgemein", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Tab_Daten {
            get {
                return ResourceManager.GetString("ShopEditorView_Tab_Daten", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Tab_Module {
            get {
                return ResourceManager.GetString("ShopEditorView_Tab_Module", resourceCulture);
            }
        }
        
        public static string ShopEditorView_Tab_Webserver {
            get {
                return ResourceManager.GetString("ShopEditorView_Tab_Webserver", resourceCulture);
            }
        }
        
        public static string ShopEditorView_VerbindungTesten_Message_KeinBenutzername {
            get {
                return ResourceManager.GetString("ShopEditorView_VerbindungTesten_Message_KeinBenutzername", resourceCulture);
            }
        }
        
        public static string ShopEditorView_VerbindungTesten_Message_KeineLizenz {
            get {
                return ResourceManager.GetString("ShopEditorView_VerbindungTesten_Message_KeineLizenz", resourceCulture);
            }
        }
        
        public static string ShopEditorView_VerbindungTesten_Message_KeinPasswort {
            get {
                return ResourceManager.GetString("ShopEditorView_VerbindungTesten_Message_KeinPasswort", resourceCulture);
            }
        }
        
        public static string ShopEditorView_VerbindungTesten_Message_KeinUrl {
            get {
                return ResourceManager.GetString("ShopEditorView_VerbindungTesten_Message_KeinUrl", resourceCulture);
            }
        }
        
        public static string ShopEditorView_VerbindungTesten_Message_VerbindungGetestet {
            get {
                return ResourceManager.GetString("ShopEditorView_VerbindungTesten_Message_VerbindungGetestet", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_0 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_0", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_1 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_1", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_2 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_2", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_3 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_3", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_4 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_4", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_5 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_5", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_6 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_6", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_7 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_7", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_8 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_8", resourceCulture);
            }
        }
        
        public static string ShopHttpCodes_9 {
            get {
                return ResourceManager.GetString("ShopHttpCodes_9", resourceCulture);
            }
        }
        
        public static string ShopModuleAddController_Subtitle {
            get {
                return ResourceManager.GetString("ShopModuleAddController_Subtitle", resourceCulture);
            }
        }
        
        public static string ShopModuleAddController_Title {
            get {
                return ResourceManager.GetString("ShopModuleAddController_Title", resourceCulture);
            }
        }
        
        public static string ShopModuleAddController_Url {
            get {
                return ResourceManager.GetString("ShopModuleAddController_Url", resourceCulture);
            }
        }
        
        public static string ShopRemoveModule_Http_Fehler {
            get {
                return ResourceManager.GetString("ShopRemoveModule_Http_Fehler", resourceCulture);
            }
        }
        
        public static string ShopRemoveModule_Unbekannter_Fehler {
            get {
                return ResourceManager.GetString("ShopRemoveModule_Unbekannter_Fehler", resourceCulture);
            }
        }
        
        public static string ShopRemoveModuleCommand_Caption {
            get {
                return ResourceManager.GetString("ShopRemoveModuleCommand_Caption", resourceCulture);
            }
        }
        
        public static string ShopRemoveModuleCommand_Modul_Entfernt {
            get {
                return ResourceManager.GetString("ShopRemoveModuleCommand_Modul_Entfernt", resourceCulture);
            }
        }
        
        public static string ShopValidationService_Fehler_Bei_Shop_Prefix {
            get {
                return ResourceManager.GetString("ShopValidationService_Fehler_Bei_Shop_Prefix", resourceCulture);
            }
        }
        
        public static string ShopValidationService_ValidateShops_AktiveFirma {
            get {
                return ResourceManager.GetString("ShopValidationService_ValidateShops_AktiveFirma", resourceCulture);
            }
        }
        
        public static string ShopValidationService_ValidateShops_Verbindung_Testen {
            get {
                return ResourceManager.GetString("ShopValidationService_ValidateShops_Verbindung_Testen", resourceCulture);
            }
        }
        
        public static string SiteViewItem_Language_Sprache {
            get {
                return ResourceManager.GetString("SiteViewItem_Language_Sprache", resourceCulture);
            }
        }
        
        public static string SiteViewItem_Language_SpracheBeschreibung {
            get {
                return ResourceManager.GetString("SiteViewItem_Language_SpracheBeschreibung", resourceCulture);
            }
        }
        
        public static string SiteViewItem_Platform_Plattform {
            get {
                return ResourceManager.GetString("SiteViewItem_Platform_Plattform", resourceCulture);
            }
        }
        
        public static string SiteViewItem_Platform_PlattformBeschreibung {
            get {
                return ResourceManager.GetString("SiteViewItem_Platform_PlattformBeschreibung", resourceCulture);
            }
        }
        
        public static string SiteViewItem_Selected_Ausgewählt {
            get {
                return ResourceManager.GetString("SiteViewItem_Selected_Ausgewählt", resourceCulture);
            }
        }
        
        public static string SiteViewItem_Selected_AusgewähltBeschreibung {
            get {
                return ResourceManager.GetString("SiteViewItem_Selected_AusgewähltBeschreibung", resourceCulture);
            }
        }
        
        public static string SynchronisationSettingViewData_CanDelete {
            get {
                return ResourceManager.GetString("SynchronisationSettingViewData_CanDelete", resourceCulture);
            }
        }
        
        public static string SynchronisationSettingViewData_CanReceive {
            get {
                return ResourceManager.GetString("SynchronisationSettingViewData_CanReceive", resourceCulture);
            }
        }
        
        public static string SynchronisationSettingViewData_CanSend {
            get {
                return ResourceManager.GetString("SynchronisationSettingViewData_CanSend", resourceCulture);
            }
        }
        
        public static string SynchronisationSettingViewData_ObjectName {
            get {
                return ResourceManager.GetString("SynchronisationSettingViewData_ObjectName", resourceCulture);
            }
        }
        
        public static string TaxrateViewData_Value {
            get {
                return ResourceManager.GetString("TaxrateViewData_Value", resourceCulture);
            }
        }
        
        public static string TestShopCommand_Execute_Url {
            get {
                return ResourceManager.GetString("TestShopCommand_Execute_Url", resourceCulture);
            }
        }
        
        public static string VertriebswegeAccountsController_ProcessValidation_FehlerBeimSpeicher {
            get {
                return ResourceManager.GetString("VertriebswegeAccountsController_ProcessValidation_FehlerBeimSpeicher", resourceCulture);
            }
        }
        
        public static string VertriebswegeAccountsController_ProcessValidation_Information {
            get {
                return ResourceManager.GetString("VertriebswegeAccountsController_ProcessValidation_Information", resourceCulture);
            }
        }
        
        public static string VertriebswegeAccountsController_RequestChannelEditor_AccountAddDialogCaption {
            get {
                return ResourceManager.GetString("VertriebswegeAccountsController_RequestChannelEditor_AccountAddDialogCaption", resourceCulture);
            }
        }
        
        public static string VertriebswegeAccountsDialogController_VertriebswegeAccountsDialogController_DocumentationLink {
            get {
                return ResourceManager.GetString("VertriebswegeAccountsDialogController_VertriebswegeAccountsDialogController_DocumentationLink", resourceCulture);
            }
        }
        
        public static string VertriebswegeAccountsDialogController_VertriebswegeAccountsDialogController_SubTitle {
            get {
                return ResourceManager.GetString("VertriebswegeAccountsDialogController_VertriebswegeAccountsDialogController_SubTitle", resourceCulture);
            }
        }
        
        public static string VertriebswegeAccountsDialogController_VertriebswegeAccountsDialogController_Title {
            get {
                return ResourceManager.GetString("VertriebswegeAccountsDialogController_VertriebswegeAccountsDialogController_Title", resourceCulture);
            }
        }
        
        public static string VerwaltungController_SaveAsync_Error {
            get {
                return ResourceManager.GetString("VerwaltungController_SaveAsync_Error", resourceCulture);
            }
        }
        
        public static string CylatroShopIEnumerableViewModel_Name {
            get {
                return ResourceManager.GetString("CylatroShopIEnumerableViewModel_Name", resourceCulture);
            }
        }
        
        public static string CylatroShopIEnumerableViewModel_Name_Description {
            get {
                return ResourceManager.GetString("CylatroShopIEnumerableViewModel_Name_Description", resourceCulture);
            }
        }
        
        public static string CylatroShopIEnumerableViewModel_Selected_Aktiv {
            get {
                return ResourceManager.GetString("CylatroShopIEnumerableViewModel_Selected_Aktiv", resourceCulture);
            }
        }
        
        public static string CylatroShopIEnumerableViewModel_Selected_Aktiv_Description {
            get {
                return ResourceManager.GetString("CylatroShopIEnumerableViewModel_Selected_Aktiv_Description", resourceCulture);
            }
        }
        
        public static string CylatroShopIEnumerableViewModel_Standard {
            get {
                return ResourceManager.GetString("CylatroShopIEnumerableViewModel_Standard", resourceCulture);
            }
        }
        
        public static string CylatroShopIEnumerableViewModel_Standard_Description {
            get {
                return ResourceManager.GetString("CylatroShopIEnumerableViewModel_Standard_Description", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_AnzahlDateienMin50 {
            get {
                return ResourceManager.GetString("ParameterValidationService_AnzahlDateienMin50", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_QuickSyncMin100 {
            get {
                return ResourceManager.GetString("ParameterValidationService_QuickSyncMin100", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_AnzahlBilderMin15 {
            get {
                return ResourceManager.GetString("ParameterValidationService_AnzahlBilderMin15", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_ArchivMin512KB {
            get {
                return ResourceManager.GetString("ParameterValidationService_ArchivMin512KB", resourceCulture);
            }
        }
        
        public static string ParameterValidationService_BildArchivMin128KB {
            get {
                return ResourceManager.GetString("ParameterValidationService_BildArchivMin128KB", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Caption {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Caption", resourceCulture);
            }
        }
        
        public static string CylatroShopAddModuleCommand_Execute_CYLATROShopNichtLizensiert {
            get {
                return ResourceManager.GetString("CylatroShopAddModuleCommand_Execute_CYLATROShopNichtLizensiert", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_CanAddNewAccount_Lizenzfehler {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_CanAddNewAccount_Lizenzfehler", resourceCulture);
            }
        }
        
        public static string CylatroShopRemoveModuleCommand_Modul_Entfernt {
            get {
                return ResourceManager.GetString("CylatroShopRemoveModuleCommand_Modul_Entfernt", resourceCulture);
            }
        }
        
        public static string CylatroShopRemoveModuleCommand_Caption {
            get {
                return ResourceManager.GetString("CylatroShopRemoveModuleCommand_Caption", resourceCulture);
            }
        }
        
        public static string CylatroShopRemoveModule_Http_Fehler {
            get {
                return ResourceManager.GetString("CylatroShopRemoveModule_Http_Fehler", resourceCulture);
            }
        }
        
        public static string CylatroShopRemoveModule_Unbekannter_Fehler {
            get {
                return ResourceManager.GetString("CylatroShopRemoveModule_Unbekannter_Fehler", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_ValidateChanges_Multishop2Gebraucht {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_ValidateChanges_Multishop2Gebraucht", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_DeleteAccount_ShopLöschen_Button_Löschen {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_DeleteAccount_ShopLöschen_Button_Löschen", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_DeleteAccount_ShopLöschen {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_DeleteAccount_ShopLöschen", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_DeleteAccount_ShopLöschenCaption {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_DeleteAccount_ShopLöschenCaption", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Textboxen_Leer {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Textboxen_Leer", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Erfolgreich {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Erfolgreich", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Zugangsdaten_Falsch {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Zugangsdaten_Falsch", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Inkompatible_Wawi_Version {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Inkompatible_Wawi_Version", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Http_Error {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Http_Error", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Ungueltige_URL {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Ungueltige_URL", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_Verbindungstest_Unbekannter_Fehler {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_Verbindungstest_Unbekannter_Fehler", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_ShowKomplettAbgleichMessageBox_Text {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_ShowKomplettAbgleichMessageBox_Text", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorController_ShowKomplettAbgleichMessageBox_Caption {
            get {
                return ResourceManager.GetString("CylatroShopEditorController_ShowKomplettAbgleichMessageBox_Caption", resourceCulture);
            }
        }
        
        public static string CylatroShopAddModuleCommand_Execute_Lizenzschlüssel_0_BereitsAktiv {
            get {
                return ResourceManager.GetString("CylatroShopAddModuleCommand_Execute_Lizenzschlüssel_0_BereitsAktiv", resourceCulture);
            }
        }
        
        public static string CylatroShopEditorView_Lizenzschlüssel {
            get {
                return ResourceManager.GetString("CylatroShopEditorView_Lizenzschlüssel", resourceCulture);
            }
        }
        
        public static string CylatroShopAddModule_Http_Fehler {
            get {
                return ResourceManager.GetString("CylatroShopAddModule_Http_Fehler", resourceCulture);
            }
        }
        
        public static string CylatroShopModuleAddController_Title {
            get {
                return ResourceManager.GetString("CylatroShopModuleAddController_Title", resourceCulture);
            }
        }
        
        public static string CylatroShopModuleAddController_Subtitle {
            get {
                return ResourceManager.GetString("CylatroShopModuleAddController_Subtitle", resourceCulture);
            }
        }
    }
}
