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
        public static string Artikelliste_SpalteAbnahmeintervall_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAbnahmeintervall_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAbnahmeintervall_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAbnahmeintervall_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAktiv_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAktiv_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAktiv_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAktiv_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAmazonFnsku_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAmazonFnsku_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAmazonFnsku_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAmazonFnsku_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAnmerkung_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAnmerkung_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAnmerkung_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAnmerkung_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAnzahl_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAnzahl_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAnzahl_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAnzahl_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteArtikelname_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteArtikelname_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteArtikelname_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteArtikelname_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteArtikelnummer_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteArtikelnummer_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteArtikelnummer_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteArtikelnummer_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAsin_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAsin_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAsin_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAsin_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAufEinkaufsliste_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAufEinkaufsliste_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAufEinkaufsliste_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAufEinkaufsliste_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteAufPreisliste_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteAufPreisliste_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteAufPreisliste_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteAufPreisliste_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBearbeiterName_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBearbeiterName_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBearbeiterName_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBearbeiterName_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBearbeitungsdatum_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBearbeitungsdatum_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBearbeitungsdatum_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBearbeitungsdatum_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBeschaffungszeitAutomatisch_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBeschaffungszeitAutomatisch_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBeschaffungszeitAutomatisch_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBeschaffungszeitAutomatisch_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBeschaffungszeitManuell_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBeschaffungszeitManuell_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBeschaffungszeitManuell_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBeschaffungszeitManuell_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBeschreibung_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBeschreibung_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBeschreibung_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBeschreibung_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBestandAmazonAngebote_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBestandAmazonAngebote_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBestandAmazonAngebote_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBestandAmazonAngebote_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBestandsführungAktiv_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBestandsführungAktiv_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBreite_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBreite_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBreite_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBreite_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteBruttoEk_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteBruttoEk_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteBruttoEk_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteBruttoEk_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteCharge_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteCharge_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteCharge_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteCharge_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteDatumLetzterEinkauf_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteDatumLetzterEinkauf_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteDatumLetzterEinkauf_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteDatumLetzterEinkauf_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteEan_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteEan_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteEan_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteEan_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteEbayBestand_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteEbayBestand_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteEbayBestand_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteEbayBestand_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteEinheit_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteEinheit_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteEinheit_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteEinheit_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteErscheintAm_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteErscheintAm_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteErscheintAm_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteErscheintAm_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteErstelldatum_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteErstelldatum_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteErstelldatum_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteErstelldatum_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteFfnAktiv_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteFfnAktiv_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteFfnAktiv_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteFfnAktiv_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteFfnEigen_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteFfnEigen_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteFfnEigen_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteFfnEigen_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteFpid_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteFpid_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteFpid_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteFpid_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteGefahrNummer_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteGefahrNummer_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteGefahrNummer_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteGefahrNummer_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteGewicht_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteGewicht_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteGewicht_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteGewicht_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteGewinn_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteGewinn_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteGewinn_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteGewinn_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteGrundpreisEinheit_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteGrundpreisEinheit_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteGrundpreisEinheit_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteGrundpreisEinheit_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteGrundpreisWert_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteGrundpreisWert_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteGrundpreisWert_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteGrundpreisWert_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHan_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHan_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHan_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHan_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHandelsspanne_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHandelsspanne_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHandelsspanne_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHandelsspanne_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHatBestandInVariationen_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHatBestandInVariationen_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHatBestandInVariationen_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHatBestandInVariationen_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHatMindestbestand_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHatMindestbestand_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHatMindestbestand_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHatMindestbestand_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHerkunftsland_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHerkunftsland_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHerkunftsland_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHerkunftsland_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHersteller_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHersteller_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHersteller_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHersteller_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteHoehe_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteHoehe_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteHoehe_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteHoehe_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteImZulauf_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteImZulauf_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteImZulauf_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteImZulauf_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteInAuftraegen_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteInAuftraegen_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteInAuftraegen_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteInAuftraegen_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteInternerSchluessel_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteInternerSchluessel_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteInternerSchluessel_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteInternerSchluessel_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteIsbn_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteIsbn_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteIsbn_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteIsbn_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteKeinBestellvorgang_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteKeinBestellvorgang_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteKeinBestellvorgang_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteKeinBestellvorgang_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteKurzbeschreibung_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteKurzbeschreibung_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteKurzbeschreibung_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteKurzbeschreibung_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLaenge_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLaenge_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLaenge_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLaenge_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLagerbestandEigen_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLagerbestandEigen_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLagerbestandEigen_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLagerbestandEigen_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLagerbestandGesamt_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLagerbestandGesamt_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLagerbestandGesamt_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLagerbestandGesamt_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLagerbestandInVariationen_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLagerbestandInVariationen_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLagerfuehrungAktiv_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLagerfuehrungAktiv_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLetzterEinkaufspreis_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLetzterEinkaufspreis_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLetzterEinkaufspreis_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLetzterEinkaufspreis_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLieferant_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLieferant_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLieferant_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLieferant_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteLieferstatus_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteLieferstatus_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteLieferstatus_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteLieferstatus_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteMasseinheit_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteMasseinheit_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteMasseinheit_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteMasseinheit_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteMetaDesciption_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteMetaDesciption_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteMetaDesciption_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteMetaDesciption_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteMetaKeywords_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteMetaKeywords_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteMetaKeywords_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteMetaKeywords_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteMhd_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteMhd_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteMhd_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteMhd_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteMindestabnahme_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteMindestabnahme_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteMindestabnahme_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteMindestabnahme_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteMindestbestand_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteMindestbestand_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteMindestbestand_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteMindestbestand_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteNettoEk_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteNettoEk_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteNettoEk_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteNettoEk_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteNettoVk_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteNettoVk_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteNettoVk_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteNettoVk_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteNeu_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteNeu_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteNeu_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteNeu_Name", resourceCulture);
        }
        public static string Artikelliste_SpaltePreisAmazon_Description {
            get => ResourceManager.GetString("Artikelliste_SpaltePreisAmazon_Description", resourceCulture);
        }
        public static string Artikelliste_SpaltePreisAmazon_Name {
            get => ResourceManager.GetString("Artikelliste_SpaltePreisAmazon_Name", resourceCulture);
        }
        public static string Artikelliste_SpaltePreisEbay_Description {
            get => ResourceManager.GetString("Artikelliste_SpaltePreisEbay_Description", resourceCulture);
        }
        public static string Artikelliste_SpaltePreisEbay_Name {
            get => ResourceManager.GetString("Artikelliste_SpaltePreisEbay_Name", resourceCulture);
        }
        public static string Artikelliste_SpaltePuffer_Description {
            get => ResourceManager.GetString("Artikelliste_SpaltePuffer_Description", resourceCulture);
        }
        public static string Artikelliste_SpaltePuffer_Name {
            get => ResourceManager.GetString("Artikelliste_SpaltePuffer_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteReserviertGesamt_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteReserviertGesamt_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteReserviertGesamt_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteReserviertGesamt_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteSerie_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteSerie_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteSerie_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteSerie_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteSeriennummer_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteSeriennummer_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteSeriennummer_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteSeriennummer_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteSeriennummerVerfolgung_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteSeriennummerVerfolgung_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteSeriennummerVerfolgung_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteSeriennummerVerfolgung_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteShopAktiv_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteShopAktiv_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteShopAktiv_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteShopAktiv_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteSonderpreis_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteSonderpreis_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteSonderpreis_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteSonderpreis_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteSortiernummer_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteSortiernummer_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteSortiernummer_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteSortiernummer_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteSteuerklasse_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteSteuerklasse_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteSteuerklasse_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteSteuerklasse_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteStueckliste_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteStueckliste_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteStueckliste_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteStueckliste_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteStuecklistenkomponente_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteStuecklistenkomponente_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteStuecklistenkomponente_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteStuecklistenkomponente_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteStueckzahlkTeilbar_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteStueckzahlkTeilbar_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteStueckzahlkTeilbar_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteStueckzahlkTeilbar_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteTaric_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteTaric_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteTaric_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteTaric_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteTitleTag_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteTitleTag_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteTitleTag_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteTitleTag_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteTopArtikel_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteTopArtikel_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteTopArtikel_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteTopArtikel_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteUeberverkaufMoeglich_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteUeberverkaufMoeglich_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteUeberverkaufMoeglich_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteUeberverkaufMoeglich_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteUnNummer_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteUnNummer_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteUnNummer_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteUnNummer_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteUpc_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteUpc_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteUpc_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteUpc_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteUvp_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteUvp_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteUvp_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteUvp_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteVarkombiKind_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteVarkombiKind_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteVarkombiKind_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteVarkombiKind_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteVarkombiVater_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteVarkombiVater_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteVarkombiVater_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteVarkombiVater_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteVerfuegbarGesamt_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteVerfuegbarGesamt_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteVerfuegbarGesamt_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteVerfuegbarGesamt_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteVersandgewicht_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteVersandgewicht_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteVersandgewicht_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteVersandgewicht_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteVersandklasse_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteVersandklasse_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteVersandklasse_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteVersandklasse_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteVpe_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteVpe_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteVpe_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteVpe_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteWarengruppe_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteWarengruppe_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteWarengruppe_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteWarengruppe_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Name", resourceCulture);
        }
        public static string Artikelliste_SpalteZustand_Description {
            get => ResourceManager.GetString("Artikelliste_SpalteZustand_Description", resourceCulture);
        }
        public static string Artikelliste_SpalteZustand_Name {
            get => ResourceManager.GetString("Artikelliste_SpalteZustand_Name", resourceCulture);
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
        public static string ProcessingTimeType_FixedProcesssingTime____FixedProcesssingTime {
            get => ResourceManager.GetString("ProcessingTimeType_FixedProcesssingTime____FixedProcesssingTime", resourceCulture);
        }
        public static string ProcessingTimeType_ProcesssingTimePlusLead____ProcesssingTimePlusLead {
            get => ResourceManager.GetString("ProcessingTimeType_ProcesssingTimePlusLead____ProcesssingTimePlusLead", resourceCulture);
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
        public static string ScxUploadQueueStatus_PdfErzeugungEingereiht_Name {
            get => ResourceManager.GetString("ScxUploadQueueStatus_PdfErzeugungEingereiht_Name", resourceCulture);
        }
        public static string ScxUploadQueueStatus_PdfErzeugungGestartet_Name {
            get => ResourceManager.GetString("ScxUploadQueueStatus_PdfErzeugungGestartet_Name", resourceCulture);
        }
        public static string ScxUploadQueueStatus_UploadAbgeschlossen_Name {
            get => ResourceManager.GetString("ScxUploadQueueStatus_UploadAbgeschlossen_Name", resourceCulture);
        }
        public static string ScxUploadQueueStatus_WarteAufPdfErzeugung_Name {
            get => ResourceManager.GetString("ScxUploadQueueStatus_WarteAufPdfErzeugung_Name", resourceCulture);
        }
        public static string ScxUploadQueueStatus_WarteAufUpload_Name {
            get => ResourceManager.GetString("ScxUploadQueueStatus_WarteAufUpload_Name", resourceCulture);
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
        public static string Ticketliste_Quickfilter_GeloesteTickets {
            get => ResourceManager.GetString("Ticketliste_Quickfilter_GeloesteTickets", resourceCulture);
        }
        public static string Ticketliste_Quickfilter_MitBearbeiter {
            get => ResourceManager.GetString("Ticketliste_Quickfilter_MitBearbeiter", resourceCulture);
        }
        public static string Ticketliste_Quickfilter_OhneBearbeiter {
            get => ResourceManager.GetString("Ticketliste_Quickfilter_OhneBearbeiter", resourceCulture);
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
        public static string Verkaufskanaele_Amazon_Bearbeitungszeit_Standardwert {
            get => ResourceManager.GetString("Verkaufskanaele_Amazon_Bearbeitungszeit_Standardwert", resourceCulture);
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
        public static string WarenlagerPlatzTyp_Kommissionierplatz_Description {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Kommissionierplatz_Description", resourceCulture);
        }
        public static string WarenlagerPlatzTyp_Kommissionierplatz_Name {
            get => ResourceManager.GetString("WarenlagerPlatzTyp_Kommissionierplatz_Name", resourceCulture);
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
        public static string WMS_PicklistenVorlagen_PicklistenTyp_BoxenPickliste {
            get => ResourceManager.GetString("WMS_PicklistenVorlagen_PicklistenTyp_BoxenPickliste", resourceCulture);
        }
        public static string WMS_PicklistenVorlagen_PicklistenTyp_EazyShipping {
            get => ResourceManager.GetString("WMS_PicklistenVorlagen_PicklistenTyp_EazyShipping", resourceCulture);
        }
        public static string WMS_PicklistenVorlagen_PicklistenTyp_IdentischeAuftraege {
            get => ResourceManager.GetString("WMS_PicklistenVorlagen_PicklistenTyp_IdentischeAuftraege", resourceCulture);
        }
        public static string WMS_PicklistenVorlagen_PicklistenTyp_MobilerPacktisch {
            get => ResourceManager.GetString("WMS_PicklistenVorlagen_PicklistenTyp_MobilerPacktisch", resourceCulture);
        }
        public static string WMS_PicklistenVorlagen_PicklistenTyp_RollendeKommisionierung {
            get => ResourceManager.GetString("WMS_PicklistenVorlagen_PicklistenTyp_RollendeKommisionierung", resourceCulture);
        }
    }
}
