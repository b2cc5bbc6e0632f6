using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Artikelliste
{
    using CYLATRO.Data.Contracts.TransferObjects.Authorization;

    /// <summary>
    /// Enthält alle relevanten Daten für die Arikelliste.
    /// </summary>
    public class ArtikellisteEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Triggert <see cref="PropertyChanged"/>.
        /// </summary>
        /// <param name="propertyName">
        /// Der Name des geänderten Property.
        /// </param>
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call reads the event field once, so if the last handler
            // detaches between the check and the call there is no NullReferenceException. With no
            // subscribers the call does nothing. CallerMemberName fills propertyName with the
            // calling member's name, so a setter can call this without arguments. Called from
            // anywhere else, or passed null or an empty string, the argument signals that all
            // properties changed, and bound views refresh every column. Because the method is
            // protected virtual, an override that does not call the base version stops the event
            // for that subclass.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region properties

        #region fields

        #region mandatory columns for every grid

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Key]
        [Column("kArtikel", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteInternerSchluessel_Name", Description = "Artikelliste_SpalteInternerSchluessel_Description")]
        [ListViewColumnSettings(false, true, ListViewColumnSettingsAttribute.DefaultVisibleIndex)]
        [ListViewSortDirection(System.ComponentModel.ListSortDirection.Ascending, 0)]
        public int ArtikelKey { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Browsable(false)]
        [Display(AutoGenerateField = false)]
        [ListViewColumnSettings(false, false)]
        public int Zustand { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Column("kVaterArtikel")]
        [Display(AutoGenerateField = false)]
        [ListViewColumnSettings(false, false)]
        public int ArtikelParentKey { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Column("kStueckliste")]
        [Display(AutoGenerateField = false)]
        [ListViewColumnSettings(false, false)]
        public int ArtikelStuecklisteKey { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Column("kArtikelForKategorieArtikel")]
        [Display(AutoGenerateField = false)]
        [ListViewColumnSettings(false, false)]
        public int ArtikelKeyForKategorieArtikel { get; set; }

        #endregion

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteArtikelnummer_Name", Description = "Artikelliste_SpalteArtikelnummer_Description")]
        [StringLength(255)]
        [ListViewColumnSettings(true, true, 0, 155)]
        public string Artikelnummer { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteSortiernummer_Name", Description = "Artikelliste_SpalteSortiernummer_Description")]
        public int Sortiernummer { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteArtikelname_Name", Description = "Artikelliste_SpalteArtikelname_Description")]
        [StringLength(255)]
        [ListViewColumnSettings(true, true, 1, 250)]
        public string Artikelname { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteEinheit_Name", Description = "Artikelliste_SpalteEinheit_Description")]
        [StringLength(255)]
        public string Einheit { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteEan_Name", Description = "Artikelliste_SpalteEan_Description")]
        [StringLength(255)]
        public string EAN { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHerkunftsland_Name", Description = "Artikelliste_SpalteHerkunftsland_Description")]
        [StringLength(64)]
        public string Herkunftsland { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteUnNummer_Name", Description = "Artikelliste_SpalteUnNummer_Description")]
        [StringLength(255)]
        public string UNNUmmer { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Column("cHan")]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHan_Name", Description = "Artikelliste_SpalteHan_Description")]
        [StringLength(255)]
        public string HAN { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteGefahrNummer_Name", Description = "Artikelliste_SpalteGefahrNummer_Description")]
        [StringLength(255)]
        public string Gefahrennummer { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteIsbn_Name", Description = "Artikelliste_SpalteIsbn_Description")]
        [StringLength(255)]
        public string ISBN { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAsin_Name", Description = "Artikelliste_SpalteAsin_Description")]
        [StringLength(255)]
        public string ASIN { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteTaric_Name", Description = "Artikelliste_SpalteTaric_Description")]
        [StringLength(20)]
        public string TaricCode { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteUpc_Name", Description = "Artikelliste_SpalteUpc_Description")]
        [StringLength(255)]
        public string UPC { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHersteller_Name", Description = "Artikelliste_SpalteHersteller_Description")]
        [StringLength(255)]
        public string Hersteller { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLieferstatus_Name", Description = "Artikelliste_SpalteLieferstatus_Description")]
        [StringLength(255)]
        public string Lieferstatus { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBreite_Name", Description = "Artikelliste_SpalteBreite_Description")]
        public decimal Breite { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHoehe_Name", Description = "Artikelliste_SpalteHoehe_Description")]
        public decimal Hoehe { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLaenge_Name", Description = "Artikelliste_SpalteLaenge_Description")]
        public decimal Laenge { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "d", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteErstelldatum_Name", Description = "Artikelliste_SpalteErstelldatum_Description")]
        public Nullable<DateTime> Erstelldatum { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "d", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBearbeitungsdatum_Name", Description = "Artikelliste_SpalteBearbeitungsdatum_Description")]
        public Nullable<DateTime> Bearbeitungsdatum { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBearbeiterName_Name", Description = "Artikelliste_SpalteBearbeiterName_Description")]
        [StringLength(255)]
        public string Bearbeiter { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteNettoEk_Name", Description = "Artikelliste_SpalteNettoEk_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(true, true, 9, 85)]
        [InspectPermission(BenutzerRecht.WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE_EINSEHEN, TargetAccess.Read)]
        public decimal EinkaufspreisDurchschnittNetto { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBestandsführungAktiv_Name", Description = "Artikelliste_SpalteLagerfuehrungAktiv_Description")]
        [ListViewColumnSettings(true, true, 2, 105)]
        public bool IstLagerfuehrungaktiv { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLetzterEinkaufspreis_Name", Description = "Artikelliste_SpalteLetzterEinkaufspreis_Description")]
        [InspectPermission(BenutzerRecht.WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE_EINSEHEN, TargetAccess.Read)]
        public decimal EinkaufspreisLetzerEinkauf { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "d", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteDatumLetzterEinkauf_Name", Description = "Artikelliste_SpalteDatumLetzterEinkauf_Description")]
        public Nullable<DateTime> DatumLetzerEinkauf { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteNettoVk_Name", Description = "Artikelliste_SpalteNettoVk_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(true, true, 10, 80)]
        public decimal VerkaufspreisNetto { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteUvp_Name", Description = "Artikelliste_SpalteUvp_Description")]
        public decimal UVP { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteGewinn_Name", Description = "Artikelliste_SpalteGewinn_Description")]
        [InspectPermission(BenutzerRecht.WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE_EINSEHEN, TargetAccess.Read)]
        public decimal? Gewinn { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Column(TypeName = "numeric")]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHandelsspanne_Name", Description = "Artikelliste_SpalteHandelsspanne_Description")]
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [InspectPermission(BenutzerRecht.WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE_EINSEHEN, TargetAccess.Read)]
        public decimal GewinnInProzent { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpaltePreisAmazon_Name", Description = "Artikelliste_SpaltePreisAmazon_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal PreisAmazon { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpaltePreisEbay_Name", Description = "Artikelliste_SpaltePreisEbay_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal PreisEbay { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteSonderpreis_Name", Description = "Artikelliste_SpalteSonderpreis_Description")]
        public ArtikelSonderpreis Sonderpreis { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteGrundpreisWert_Name", Description = "Artikelliste_SpalteGrundpreisWert_Description")]
        public Nullable<decimal> GrundpreisWert { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteGrundpreisEinheit_Name", Description = "Artikelliste_SpalteGrundpreisEinheit_Description")]
        [StringLength(255)]
        public string Grundpreiseinheit { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteMasseinheit_Name", Description = "Artikelliste_SpalteMasseinheit_Description")]
        [StringLength(255)]
        public string Masseinheit { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteGewicht_Name", Description = "Artikelliste_SpalteGewicht_Description")]
        public decimal Gewicht { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteVersandgewicht_Name", Description = "Artikelliste_SpalteVersandgewicht_Description")]
        public decimal Versandgewicht { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLagerbestandGesamt_Name", Description = "Artikelliste_SpalteLagerbestandGesamt_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(true, true, 3, 120)]
        public decimal BestandGesamt { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLagerbestandEigen_Name", Description = "Artikelliste_SpalteLagerbestandEigen_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(true, true, 4, 115)]
        public decimal BestandEigen { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteImZulauf_Name", Description = "Artikelliste_SpalteImZulauf_Description")]
        [ListViewColumnSettings(true, true, 7, 85)]
        public decimal BestandImZulauf { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAufEinkaufsliste_Name", Description = "Artikelliste_SpalteAufEinkaufsliste_Description")]
        [ListViewColumnSettings(true, true, 8, 95)]
        public decimal BestandAufEinkaufsliste { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteInAuftraegen_Name", Description = "Artikelliste_SpalteInAuftraegen_Description")]
        [ListViewColumnSettings(true, true, 6, 90)]
        public decimal BestandInAuftraegen { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteVerfuegbarGesamt_Name", Description = "Artikelliste_SpalteVerfuegbarGesamt_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(true, true, 5, 105)]
        public decimal BestandVerfuegbar { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHatMindestbestand_Name", Description = "Artikelliste_SpalteHatMindestbestand_Description")]
        public bool HatMindestbestand { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteMindestbestand_Name", Description = "Artikelliste_SpalteMindestbestand_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public Nullable<decimal> Mindestbestand { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteMindestabnahme_Name", Description = "Artikelliste_SpalteMindestabnahme_Description")]
        public decimal MindestAbnahmemenge { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAbnahmeintervall_Name", Description = "Artikelliste_SpalteAbnahmeintervall_Description")]
        public decimal Abnahmeintervall { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBestandAmazonAngebote_Name", Description = "Artikelliste_SpalteBestandAmazonAngebote_Description")]
        public int BestandInAmazonAngeboten { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAufPreisliste_Name", Description = "Artikelliste_SpalteAufPreisliste_Description")]
        public bool IstAufPreisliste { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAktiv_Name", Description = "Artikelliste_SpalteAktiv_Description")]
        public bool IstAktiv { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteTopArtikel_Name", Description = "Artikelliste_SpalteTopArtikel_Description")]
        public bool IstTopArtikel { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteNeu_Name", Description = "Artikelliste_SpalteNeu_Description")]
        public bool IstNeu { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteStueckliste_Name", Description = "Artikelliste_SpalteStueckliste_Description")]
        public bool IstStueckliste { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteStuecklistenkomponente_Name", Description = "Artikelliste_SpalteStuecklistenkomponente_Description")]
        public bool IstStuecklistenkomponente { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteMhd_Name", Description = "Artikelliste_SpalteMhd_Description")]
        public bool IstMHD { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteCharge_Name", Description = "Artikelliste_SpalteCharge_Description")]
        public bool IstCharge { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteSeriennummer_Name", Description = "Artikelliste_SpalteSeriennummer_Description")]
        public bool IstSeriennummer { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteStueckzahlkTeilbar_Name", Description = "Artikelliste_SpalteStueckzahlkTeilbar_Description")]
        public bool IstStueckzahlteilbar { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteUeberverkaufMoeglich_Name", Description = "Artikelliste_SpalteUeberverkaufMoeglich_Description")]
        public bool IstUeberverkaufMoeglich { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteHatBestandInVariationen_Name", Description = "Artikelliste_SpalteHatBestandInVariationen_Description")]
        public bool IstBestandInVariationen { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteVarkombiVater_Name", Description = "Artikelliste_SpalteVarkombiVater_Description")]
        public bool IstVarkombiVater { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteVarkombiKind_Name", Description = "Artikelliste_SpalteVarkombiKind_Description")]
        public bool IstVarkombikind { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Name", Description = "Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Description")]
        public bool IstFuerBestellvorschlagGesperrt { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteShopAktiv_Name", Description = "Artikelliste_SpalteShopAktiv_Description")]
        public bool ShopAktiv { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteVpe_Name", Description = "Artikelliste_SpalteVpe_Description")]
        public bool VPE { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteEbayBestand_Name", Description = "Artikelliste_SpalteEbayBestand_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal EBayBestand { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBruttoEk_Name", Description = "Artikelliste_SpalteBruttoEk_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal VerkaufspreisBrutto { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteZustand_Name", Description = "Artikelliste_SpalteZustand_Description")]
        [StringLength(50)]
        public string ZustandName { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAnmerkung_Name", Description = "Artikelliste_SpalteAnmerkung_Description")]
        public string Anmerkung { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLieferant_Name", Description = "Artikelliste_SpalteLieferant_Description")]
        public string Lieferant { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBeschaffungszeitAutomatisch_Name", Description = "Artikelliste_SpalteBeschaffungszeitAutomatisch_Description")]
        public bool BeschaffungszeitAutomatisch { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBeschaffungszeitManuell_Name", Description = "Artikelliste_SpalteBeschaffungszeitManuell_Description")]
        public Nullable<int> BeschaffungszeitManuell { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteBeschreibung_Name", Description = "Artikelliste_SpalteBeschreibung_Description")]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteErscheintAm_Name", Description = "Artikelliste_SpalteErscheintAm_Description")]
        public Nullable<DateTime> ErscheintAm { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteKurzbeschreibung_Name", Description = "Artikelliste_SpalteKurzbeschreibung_Description")]
        public string Kurzbeschreibung { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteKeinBestellvorgang_Name", Description = "Artikelliste_SpalteKeinBestellvorgang_Description")]
        public Nullable<bool> KeinBestellvorgang { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteSerie_Name", Description = "Artikelliste_SpalteSerie_Description")]
        public string Serie { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteSteuerklasse_Name", Description = "Artikelliste_SpalteSteuerklasse_Description")]
        public string Steuerklasse { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteWarengruppe_Name", Description = "Artikelliste_SpalteWarengruppe_Description")]
        public string Warengruppe { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Name", Description = "Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Description")]
        public Nullable<int> ZusaetzlicheBearbeitungszeit { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteVersandklasse_Name", Description = "Artikelliste_SpalteVersandklasse_Description")]
        public string Versandklasse { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteFfnAktiv_Name", Description = "Artikelliste_SpalteFfnAktiv_Description")]
        public bool FfnAktiv { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteFfnEigen_Name", Description = "Artikelliste_SpalteFfnEigen_Description")]
        public bool FfnEigen { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Column("JTLFPID")]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteFpid_Name", Description = "Artikelliste_SpalteFpid_Description")]
        public string CylatroFpid { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteReserviertGesamt_Name", Description = "Artikelliste_SpalteReserviertGesamt_Description")]
        [DisplayFormat(DataFormatString = "f2")]
        public decimal ReserviertGesamt { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteAmazonFnsku_Name", Description = "Artikelliste_SpalteAmazonFnsku_Description")]
        public string AmazonFnsku { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpaltePuffer_Name", Description = "Artikelliste_SpaltePuffer_Description")]
        public Nullable<int> Puffer { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteSeriennummerVerfolgung_Name", Description = "Artikelliste_SpalteSeriennummerVerfolgung_Description")]
        public bool SeriennummernVerfolgung { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteMetaDesciption_Name", Description = "Artikelliste_SpalteMetaDesciption_Description")]
        public string MetaDescription { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteTitleTag_Name", Description = "Artikelliste_SpalteTitleTag_Description")]
        public string TitleTag { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteMetaKeywords_Name", Description = "Artikelliste_SpalteMetaKeywords_Description")]
        public string MetaKeywords { get; set; }

        /// <summary>
        /// Ruft ab oder legt fest.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_SpalteLagerbestandInVariationen_Name", Description = "Artikelliste_SpalteLagerbestandInVariationen_Name")]
        public bool LagerbestandInVariationen { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// Gibt die String-Repräsentation des Objekts zurück.
        /// </summary>
        /// <returns>
        /// Die String-Repräsentation des Objekts.
        /// </returns>
        public override string ToString()
        {
            // Every row renders as the same fixed text, whatever its field values. A control or
            // debugger view that falls back to ToString therefore cannot tell rows apart. Code
            // that needs to identify or compare a row should use ArtikelKey, which is the key
            // column and the first ascending sort column. Anything that parses or matches this
            // text depends on it staying unchanged.
            return "Artikel";
        }

        /// <summary>
        /// Tritt ein, wenn ein Eigenschaftswert auf einen anderen Wert festgelegt wird.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
