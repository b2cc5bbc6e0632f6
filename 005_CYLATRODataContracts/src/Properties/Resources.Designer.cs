namespace CYLATRO.Data.Contracts.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {}
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get => resourceMan ??= new System.Resources.ResourceManager("CYLATRO.Data.Contracts.Properties.Resources", typeof(Resources).Assembly);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get => resourceCulture;
            set => resourceCulture = value;
        }
        public static string Artikeldetails_VerkaufskanaeleListe_Header_Kanal {
            get => ResourceManager.GetString("Artikeldetails_VerkaufskanaeleListe_Header_Kanal", resourceCulture);
        }
        public static string Artikelliste_ArtikelFilter_ArtikelEigenschaft_AktiveArtikel {
            get => ResourceManager.GetString("Artikelliste_ArtikelFilter_ArtikelEigenschaft_AktiveArtikel", resourceCulture);
        }
        public static string Artikelliste_ArtikelFilter_ArtikelEigenschaft_InaktiveArtikel {
            get => ResourceManager.GetString("Artikelliste_ArtikelFilter_ArtikelEigenschaft_InaktiveArtikel", resourceCulture);
        }
        public static string Artikelliste_ArtikelFilter_ArtikelEigenschaft_NurHauptzustand {
            get => ResourceManager.GetString("Artikelliste_ArtikelFilter_ArtikelEigenschaft_NurHauptzustand", resourceCulture);
        }
        public static string Artikelliste_ArtikelFilter_ArtikelEigenschaft_Stuecklisten {
            get => ResourceManager.GetString("Artikelliste_ArtikelFilter_ArtikelEigenschaft_Stuecklisten", resourceCulture);
        }
        public static string Artikelliste_ArtikelFilter_ArtikelEigenschaft_Variationskombinationen {
            get => ResourceManager.GetString("Artikelliste_ArtikelFilter_ArtikelEigenschaft_Variationskombinationen", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Artikelnummer_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Artikelnummer_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Artikelnummer_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Artikelnummer_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Asin_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Asin_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Asin_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Asin_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Bezeichnung_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Bezeichnung_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Bezeichnung_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Bezeichnung_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Ean_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Ean_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Ean_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Ean_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_EanGebinde_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_EanGebinde_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_EanGebinde_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_EanGebinde_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Fnsku_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Fnsku_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Fnsku_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Fnsku_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_FullfillmentId_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_FullfillmentId_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_FullfillmentId_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_FullfillmentId_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Han_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Han_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Han_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Han_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Isbn_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Isbn_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Isbn_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Isbn_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_LiefArtNr_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_LiefArtNr_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_LiefArtNr_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_LiefArtNr_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_SubsetNumber_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_SubsetNumber_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_SubsetNumber_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_SubsetNumber_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Upc_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Upc_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_Upc_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_Upc_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_UpcGebinde_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_UpcGebinde_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Suchfeld_UpcGebinde_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Suchfeld_UpcGebinde_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchoperator_BeginntMit_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchoperator_BeginntMit_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchoperator_BeginntMit_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchoperator_BeginntMit_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchoperator_Enthaelt_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchoperator_Enthaelt_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchoperator_Enthaelt_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchoperator_Enthaelt_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchoperator_Wildcard_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchoperator_Wildcard_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchoperator_Wildcard_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchoperator_Wildcard_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchregion_Global_Beschreibung {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchregion_Global_Beschreibung", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchregion_Global_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchregion_Global_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchregion_InKategorie_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchregion_InKategorie_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchregion_InKategorie_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchregion_InKategorie_Title", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchregion_InUnterkategorie_Description {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchregion_InUnterkategorie_Description", resourceCulture);
        }
        public static string Artikelliste_ArtikelSuchen_Surchregion_InUnterkategorie_Title {
            get => ResourceManager.GetString("Artikelliste_ArtikelSuchen_Surchregion_InUnterkategorie_Title", resourceCulture);
        }
        public static string BoxenÜbersicht_Error_GenauEineBoxAuswählen {
            get => ResourceManager.GetString("BoxenÜbersicht_Error_GenauEineBoxAuswählen", resourceCulture);
        }
        public static string ChannelSelectionDialogController_Refresh_Button_Hinzufügen {
            get => ResourceManager.GetString("ChannelSelectionDialogController_Refresh_Button_Hinzufügen", resourceCulture);
        }
        public static string ChannelSelectionDialogController_Refresh_Button_ZurLizenzverwaltung {
            get => ResourceManager.GetString("ChannelSelectionDialogController_Refresh_Button_ZurLizenzverwaltung", resourceCulture);
        }
        public static string ChannelSelectionViewModel_LicenseText {
            get => ResourceManager.GetString("ChannelSelectionViewModel_LicenseText", resourceCulture);
        }
        public static string Checkbox_Amazon_Bestellungen_In_Auftraege_Umwandeln {
            get => ResourceManager.GetString("Checkbox_Amazon_Bestellungen_In_Auftraege_Umwandeln", resourceCulture);
        }
        public static string Checkbox_Amazon_FBA_Retouren_Automatisch_Erzeugen {
            get => ResourceManager.GetString("Checkbox_Amazon_FBA_Retouren_Automatisch_Erzeugen", resourceCulture);
        }
        public static string Checkbox_Ebay_Auftraege_Sofort_Erstellen {
            get => ResourceManager.GetString("Checkbox_Ebay_Auftraege_Sofort_Erstellen", resourceCulture);
        }
        public static string Checkbox_Ebay_Bilder_Beschreibungen_Aktualisieren {
            get => ResourceManager.GetString("Checkbox_Ebay_Bilder_Beschreibungen_Aktualisieren", resourceCulture);
        }
        public static string Checkbox_XmlImport_Kundendaten_Aktualisieren {
            get => ResourceManager.GetString("Checkbox_XmlImport_Kundendaten_Aktualisieren", resourceCulture);
        }
        public static string Checkbox_XmlImport_Rechnung_Automatisch_Drucken {
            get => ResourceManager.GetString("Checkbox_XmlImport_Rechnung_Automatisch_Drucken", resourceCulture);
        }
        public static string Druckerverwaltung_Drucker_Combobox_Nulltext {
            get => ResourceManager.GetString("Druckerverwaltung_Drucker_Combobox_Nulltext", resourceCulture);
        }
        public static string dxlc_GroupBox_Header___GroupBox1 {
            get => ResourceManager.GetString("dxlc:GroupBox.Header___GroupBox1", resourceCulture);
        }
        public static string dxlc_GroupBox_Header___GroupBox2 {
            get => ResourceManager.GetString("dxlc:GroupBox.Header___GroupBox2", resourceCulture);
        }
        public static string EbicsCredentialsForm_RefreshTexts_Live {
            get => ResourceManager.GetString("EbicsCredentialsForm_RefreshTexts_Live", resourceCulture);
        }
        public static string EbicsCredentialsForm_RefreshTexts_Sandbox {
            get => ResourceManager.GetString("EbicsCredentialsForm_RefreshTexts_Sandbox", resourceCulture);
        }
        public static string ErweiterteSuche_VordefinierteFilter_Reserviert {
            get => ResourceManager.GetString("ErweiterteSuche_VordefinierteFilter_Reserviert", resourceCulture);
        }
        public static string ErweiterteSuche_VordefinierteFilter_ReserviertOderVerkauft {
            get => ResourceManager.GetString("ErweiterteSuche_VordefinierteFilter_ReserviertOderVerkauft", resourceCulture);
        }
        public static string ErweiterteSuche_VordefinierteFilter_Verkauft {
            get => ResourceManager.GetString("ErweiterteSuche_VordefinierteFilter_Verkauft", resourceCulture);
        }
        public static string KategorieDto_GetWawiWurzelDto_Kategorien {
            get => ResourceManager.GetString("KategorieDto_GetWawiWurzelDto_Kategorien", resourceCulture);
        }
        public static string Kundenliste_Column_AdressZusatz {
            get => ResourceManager.GetString("Kundenliste_Column_AdressZusatz", resourceCulture);
        }
        public static string Kundenliste_Column_Anrede {
            get => ResourceManager.GetString("Kundenliste_Column_Anrede", resourceCulture);
        }
        public static string Kundenliste_Column_Bundesland {
            get => ResourceManager.GetString("Kundenliste_Column_Bundesland", resourceCulture);
        }
        public static string Kundenliste_Column_Debitorennummer {
            get => ResourceManager.GetString("Kundenliste_Column_Debitorennummer", resourceCulture);
        }
        public static string Kundenliste_Column_EbayName {
            get => ResourceManager.GetString("Kundenliste_Column_EbayName", resourceCulture);
        }
        public static string Kundenliste_Column_Email {
            get => ResourceManager.GetString("Kundenliste_Column_Email", resourceCulture);
        }
        public static string Kundenliste_Column_ErstelltAm {
            get => ResourceManager.GetString("Kundenliste_Column_ErstelltAm", resourceCulture);
        }
        public static string Kundenliste_Column_Fax {
            get => ResourceManager.GetString("Kundenliste_Column_Fax", resourceCulture);
        }
        public static string Kundenliste_Column_Firma {
            get => ResourceManager.GetString("Kundenliste_Column_Firma", resourceCulture);
        }
        public static string Kundenliste_Column_FirmaZusatz {
            get => ResourceManager.GetString("Kundenliste_Column_FirmaZusatz", resourceCulture);
        }
        public static string Kundenliste_Column_FulfillmentKunde {
            get => ResourceManager.GetString("Kundenliste_Column_FulfillmentKunde", resourceCulture);
        }
        public static string Kundenliste_Column_Geburtstag {
            get => ResourceManager.GetString("Kundenliste_Column_Geburtstag", resourceCulture);
        }
        public static string Kundenliste_Column_Gesperrt {
            get => ResourceManager.GetString("Kundenliste_Column_Gesperrt", resourceCulture);
        }
        public static string Kundenliste_Column_Handelsregisternummer {
            get => ResourceManager.GetString("Kundenliste_Column_Handelsregisternummer", resourceCulture);
        }
        public static string Kundenliste_Column_Herkunft {
            get => ResourceManager.GetString("Kundenliste_Column_Herkunft", resourceCulture);
        }
        public static string Kundenliste_Column_Kassenkunde {
            get => ResourceManager.GetString("Kundenliste_Column_Kassenkunde", resourceCulture);
        }
        public static string Kundenliste_Column_Kundengruppe {
            get => ResourceManager.GetString("Kundenliste_Column_Kundengruppe", resourceCulture);
        }
        public static string Kundenliste_Column_Kundenkategorie {
            get => ResourceManager.GetString("Kundenliste_Column_Kundenkategorie", resourceCulture);
        }
        public static string Kundenliste_Column_Kundennummer {
            get => ResourceManager.GetString("Kundenliste_Column_Kundennummer", resourceCulture);
        }
        public static string Kundenliste_Column_Label {
            get => ResourceManager.GetString("Kundenliste_Column_Label", resourceCulture);
        }
        public static string Kundenliste_Column_Land {
            get => ResourceManager.GetString("Kundenliste_Column_Land", resourceCulture);
        }
        public static string Kundenliste_Column_Mobil {
            get => ResourceManager.GetString("Kundenliste_Column_Mobil", resourceCulture);
        }
        public static string Kundenliste_Column_Nachname {
            get => ResourceManager.GetString("Kundenliste_Column_Nachname", resourceCulture);
        }
        public static string Kundenliste_Column_Newsletter {
            get => ResourceManager.GetString("Kundenliste_Column_Newsletter", resourceCulture);
        }
        public static string Kundenliste_Column_Ort {
            get => ResourceManager.GetString("Kundenliste_Column_Ort", resourceCulture);
        }
        public static string Kundenliste_Column_Plz {
            get => ResourceManager.GetString("Kundenliste_Column_Plz", resourceCulture);
        }
        public static string Kundenliste_Column_Rabatt {
            get => ResourceManager.GetString("Kundenliste_Column_Rabatt", resourceCulture);
        }
        public static string Kundenliste_Column_Strasse {
            get => ResourceManager.GetString("Kundenliste_Column_Strasse", resourceCulture);
        }
        public static string Kundenliste_Column_Telefon {
            get => ResourceManager.GetString("Kundenliste_Column_Telefon", resourceCulture);
        }
        public static string Kundenliste_Column_Titel {
            get => ResourceManager.GetString("Kundenliste_Column_Titel", resourceCulture);
        }
        public static string Kundenliste_Column_UstId {
            get => ResourceManager.GetString("Kundenliste_Column_UstId", resourceCulture);
        }
        public static string Kundenliste_Column_Vorname {
            get => ResourceManager.GetString("Kundenliste_Column_Vorname", resourceCulture);
        }
        public static string Kundenliste_Column_Webseite {
            get => ResourceManager.GetString("Kundenliste_Column_Webseite", resourceCulture);
        }
        public static string Kundenliste_Column_Zahlungsziel {
            get => ResourceManager.GetString("Kundenliste_Column_Zahlungsziel", resourceCulture);
        }
        public static string KundenlisteEntity_KundeKey_KundeKey {
            get => ResourceManager.GetString("KundenlisteEntity_KundeKey_KundeKey", resourceCulture);
        }
        public static string KundeSucheFeld_Description_EbayName {
            get => ResourceManager.GetString("KundeSucheFeld_Description_EbayName", resourceCulture);
        }
        public static string KundeSucheFeld_Description_EMail {
            get => ResourceManager.GetString("KundeSucheFeld_Description_EMail", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Firma {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Firma", resourceCulture);
        }
        public static string KundeSucheFeld_Description_KundenNr {
            get => ResourceManager.GetString("KundeSucheFeld_Description_KundenNr", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Mobil {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Mobil", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Name {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Name", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Ort {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Ort", resourceCulture);
        }
        public static string KundeSucheFeld_Description_PLZ {
            get => ResourceManager.GetString("KundeSucheFeld_Description_PLZ", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Strasse {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Strasse", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Tel {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Tel", resourceCulture);
        }
        public static string KundeSucheFeld_Description_USTID {
            get => ResourceManager.GetString("KundeSucheFeld_Description_USTID", resourceCulture);
        }
        public static string KundeSucheFeld_Description_Zusatz {
            get => ResourceManager.GetString("KundeSucheFeld_Description_Zusatz", resourceCulture);
        }
        public static string KundeSucheFeld_Name_EbayName {
            get => ResourceManager.GetString("KundeSucheFeld_Name_EbayName", resourceCulture);
        }
        public static string KundeSucheFeld_Name_EMail {
            get => ResourceManager.GetString("KundeSucheFeld_Name_EMail", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Firma {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Firma", resourceCulture);
        }
        public static string KundeSucheFeld_Name_KundenNr {
            get => ResourceManager.GetString("KundeSucheFeld_Name_KundenNr", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Mobil {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Mobil", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Name {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Name", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Ort {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Ort", resourceCulture);
        }
        public static string KundeSucheFeld_Name_PLZ {
            get => ResourceManager.GetString("KundeSucheFeld_Name_PLZ", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Strasse {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Strasse", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Tel {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Tel", resourceCulture);
        }
        public static string KundeSucheFeld_Name_USTID {
            get => ResourceManager.GetString("KundeSucheFeld_Name_USTID", resourceCulture);
        }
        public static string KundeSucheFeld_Name_Zusatz {
            get => ResourceManager.GetString("KundeSucheFeld_Name_Zusatz", resourceCulture);
        }
        public static string Labels_Artikel {
            get => ResourceManager.GetString("Labels_Artikel", resourceCulture);
        }
        public static string Labels_Auftraege {
            get => ResourceManager.GetString("Labels_Auftraege", resourceCulture);
        }
        public static string Labels_Kunde {
            get => ResourceManager.GetString("Labels_Kunde", resourceCulture);
        }
        public static string Labels_ProductionOperation {
            get => ResourceManager.GetString("Labels_ProductionOperation", resourceCulture);
        }
        public static string Labels_ProductionOrder {
            get => ResourceManager.GetString("Labels_ProductionOrder", resourceCulture);
        }
        public static string Labels_Rechnungen {
            get => ResourceManager.GetString("Labels_Rechnungen", resourceCulture);
        }
        public static string Labels_Resource {
            get => ResourceManager.GetString("Labels_Resource", resourceCulture);
        }
        public static string Lageroptionen_Lagerplatzübersicht_Combobox_Platzarten_Platzhalter_Alle_Platzarten {
            get => ResourceManager.GetString("Lageroptionen_Lagerplatzübersicht_Combobox_Platzarten_Platzhalter_Alle_Platzarten", resourceCulture);
        }
        public static string Nachdruck_Lieferschein_SplitButton_Picklisten_Error_Message_Keine_gefunden {
            get => ResourceManager.GetString("Nachdruck_Lieferschein_SplitButton_Picklisten_Error_Message_Keine_gefunden", resourceCulture);
        }
        public static string Nachdruck_Lieferschein_SplitButton_Picklisten_Success_Message_alle_ausgegeben {
            get => ResourceManager.GetString("Nachdruck_Lieferschein_SplitButton_Picklisten_Success_Message_alle_ausgegeben", resourceCulture);
        }
        public static string Nachdruck_Lieferschein_SplitButton_RechnungsKorrektur_Error_Message_Keine_Rechnungskorrekturen_gefunden {
            get => ResourceManager.GetString("Nachdruck_Lieferschein_SplitButton_RechnungsKorrektur_Error_Message_Keine_Rechnungskorrekturen_gefunden", resourceCulture);
        }
        public static string Nachdruck_Lieferschein_SplitButton_RechnungsKorrektur_Success_Message_alle_ausgegeben {
            get => ResourceManager.GetString("Nachdruck_Lieferschein_SplitButton_RechnungsKorrektur_Success_Message_alle_ausgegeben", resourceCulture);
        }
        public static string NachrichtVersenden_VorhandeneShippingLinks_Flyout_WennLeer {
            get => ResourceManager.GetString("NachrichtVersenden_VorhandeneShippingLinks_Flyout_WennLeer", resourceCulture);
        }
        public static string Pps_ProductionOrderList_ListView_Column_Items_NoItemName {
            get => ResourceManager.GetString("Pps_ProductionOrderList_ListView_Column_Items_NoItemName", resourceCulture);
        }
        public static string SCXAccountEditorViewModel_Kanalstatus_keineLizenzGebunden {
            get => ResourceManager.GetString("SCXAccountEditorViewModel_Kanalstatus_keineLizenzGebunden", resourceCulture);
        }
        public static string SCXAccountEditorViewModel_Lizenz_KeineLizenzGebunden {
            get => ResourceManager.GetString("SCXAccountEditorViewModel_Lizenz_KeineLizenzGebunden", resourceCulture);
        }
        public static string SCXMessageWindowService_GetExceptionMessage_ScxClientJsonmessageException_Text {
            get => ResourceManager.GetString("SCXMessageWindowService_GetExceptionMessage_ScxClientJsonmessageException_Text", resourceCulture);
        }
        public static string StornoDialogService_AuftragStornierenRueckgaengig_Fehler {
            get => ResourceManager.GetString("StornoDialogService_AuftragStornierenRueckgaengig_Fehler", resourceCulture);
        }
        public static string StringCondition_Displayname_Contains {
            get => ResourceManager.GetString("StringCondition_Displayname_Contains", resourceCulture);
        }
        public static string StringCondition_Displayname_EndsWith {
            get => ResourceManager.GetString("StringCondition_Displayname_EndsWith", resourceCulture);
        }
        public static string StringCondition_Displayname_Equals {
            get => ResourceManager.GetString("StringCondition_Displayname_Equals", resourceCulture);
        }
        public static string StringCondition_Displayname_NotEqual {
            get => ResourceManager.GetString("StringCondition_Displayname_NotEqual", resourceCulture);
        }
        public static string StringCondition_Displayname_StartsWith {
            get => ResourceManager.GetString("StringCondition_Displayname_StartsWith", resourceCulture);
        }
        public static string TaxRateType_IntermediaryRate {
            get => ResourceManager.GetString("TaxRateType_IntermediaryRate", resourceCulture);
        }
        public static string TaxRateType_None {
            get => ResourceManager.GetString("TaxRateType_None", resourceCulture);
        }
        public static string TaxRateType_ReducedTaxRate {
            get => ResourceManager.GetString("TaxRateType_ReducedTaxRate", resourceCulture);
        }
        public static string TaxRateType_ReducedTaxRateLow {
            get => ResourceManager.GetString("TaxRateType_ReducedTaxRateLow", resourceCulture);
        }
        public static string TaxRateType_StandardTaxRate {
            get => ResourceManager.GetString("TaxRateType_StandardTaxRate", resourceCulture);
        }
        public static string TaxRateType_SuperReducedTaxRate {
            get => ResourceManager.GetString("TaxRateType_SuperReducedTaxRate", resourceCulture);
        }
        public static string UserAccessViolationException_Message {
            get => ResourceManager.GetString("UserAccessViolationException_Message", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_Bearbeitungszeit_BearbeitungszeitAusAngebot {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_Bearbeitungszeit_BearbeitungszeitAusAngebot", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_Bearbeitungszeit_BearbeitungszeitPlusBeschaffungszeitVomArtikel {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_Bearbeitungszeit_BearbeitungszeitPlusBeschaffungszeitVomArtikel", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_LoadCustomData_Zip_an_Auftrag_anhaengen {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_LoadCustomData_Zip_an_Auftrag_anhaengen", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_LoadCustomData_Zip_lokal_ablegen {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_LoadCustomData_Zip_lokal_ablegen", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_ProduktnamenErsetzenDurch_AmazonAusgabeweg {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_ProduktnamenErsetzenDurch_AmazonAusgabeweg", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_ProduktnamenErsetzenDurch_GobalerAusgabeweg {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_ProduktnamenErsetzenDurch_GobalerAusgabeweg", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_VCSModus_AutomatischMitUploadVonRechnungen {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_VCSModus_AutomatischMitUploadVonRechnungen", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_VCSModus_Deaktivieren {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_VCSModus_Deaktivieren", resourceCulture);
        }
        public static string Verkaufskanaele_Amazon_VCSModus_NutzungVonExternemToolZurRechnungsstellung {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_VCSModus_NutzungVonExternemToolZurRechnungsstellung", resourceCulture);
        }
        public static string VerkaufWorkflowsService_CreateRechnung_Error {
            get => ResourceManager.GetString("VerkaufWorkflowsService_CreateRechnung_Error", resourceCulture);
        }
        public static string VerkaufWorkflowsService_CreateRechnung_SaveError {
            get => ResourceManager.GetString("VerkaufWorkflowsService_CreateRechnung_SaveError", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Aktiv_Description {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Aktiv_Description", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Aktiv_Name {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Aktiv_Name", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Geloescht_Description {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Geloescht_Description", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Geloescht_Name {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Geloescht_Name", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Gesperrt_Description {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Gesperrt_Description", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Gesperrt_Name {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Gesperrt_Name", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Inaktiv_Description {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Inaktiv_Description", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_Inaktiv_Name {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_Inaktiv_Name", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_InventurGesperrt_Description {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_InventurGesperrt_Description", resourceCulture);
        }
        public static string WarenlagerPlatzStatus_InventurGesperrt_Name {
            get => ResourceManager.GetString("WarenlagerPlatzStatus_InventurGesperrt_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Automatikplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Automatikplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Automatikplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Automatikplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Boxenplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Boxenplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Boxenplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Boxenplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Kartonplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Kartonplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Kartonplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Kartonplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Klaerplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Klaerplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Klaerplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Klaerplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Ladenlokal_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Ladenlokal_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Ladenlokal_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Ladenlokal_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Palettenplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Palettenplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Palettenplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Palettenplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Pickwagen_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Pickwagen_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Pickwagen_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Pickwagen_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Port_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Port_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Port_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Port_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Regalplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Regalplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Regalplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Regalplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Retourenplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Retourenplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Retourenplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Retourenplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Rollband_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Rollband_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Rollband_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Rollband_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Standard_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Standard_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Standard_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Standard_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Systemplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Systemplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Systemplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Systemplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Transferplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Transferplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Transferplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Transferplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Umlagerungsplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Umlagerungsplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Umlagerungsplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Umlagerungsplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Vorratsplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Vorratsplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Vorratsplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Vorratsplatz_Name", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Wareneingang_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Wareneingang_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Wareneingang_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Wareneingang_Name", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Alle_Plaetze {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Alle_Plaetze", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Nur_Belegte_Plaetze {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Nur_Belegte_Plaetze", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Nur_Freie_Plaetze {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Nur_Freie_Plaetze", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Nur_mit_Reservierung {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_PlatzBelegung_Nur_mit_Reservierung", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Aktiv {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Aktiv", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Alle_Status {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Alle_Status", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Gesperrt {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Gesperrt", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Inaktiv {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Inaktiv", resourceCulture);
        }
        public static string WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Inventur_Gesperrt {
            get => ResourceManager.GetString("WMS_Lageroptionen_LagerplatzUebersicht_Combobox_Status_Inventur_Gesperrt", resourceCulture);
        }
    }
}
