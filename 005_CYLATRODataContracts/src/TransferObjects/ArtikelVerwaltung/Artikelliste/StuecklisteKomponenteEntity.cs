/*
 * Describes one flat row of article data as a plain transfer object: every member is an
 * auto-property, and the class has no logic beyond an event-raising helper. DataAnnotations
 * attributes carry all the metadata. Key, Column and DatabaseGenerated tell an Entity Framework
 * style mapper how the row lines up with table columns, with a two-part key made from
 * VaterStuecklisteKey and ArtikelKey. Display and DisplayFormat tell UI code which resource
 * strings label a column and how values are formatted. ListViewColumnSettings adds list-view
 * settings from the project's own annotations namespace. The object holds no shared state and
 * needs no particular call order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Data.Contracts.Annotations;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Artikelliste
{
    /// <summary>
    /// Sealed, so the mapping and display attributes can't be changed through subclassing. The
    /// properties are plain auto-properties with no checks and no notification of their own, so
    /// assigning any of them never raises PropertyChanged by itself.
    /// </summary>
    public sealed class StuecklisteKomponenteEntity : INotifyPropertyChanged
    {

        /// <summary>
        /// First half of the composite key; Key also appears on ArtikelKey. Column Order 0 and 1
        /// fix the order in which Entity Framework expects the key values, e.g. Find(vaterKey,
        /// artikelKey), so swapping the Order values changes what callers must pass.
        /// AutoGenerateField = false keeps auto-generating grids from creating a column for it.
        /// </summary>
        [ListViewColumnSettings(false, false)]
        [Display(AutoGenerateField = false)]
        [Column("kVaterStueckliste", Order = 0)]
        [Key]
        public int VaterStuecklisteKey
        {
            get;
            set;
        }

        /// <summary>
        /// DatabaseGeneratedOption.None means the database will not produce this value, so the
        /// caller must set it before inserting; an unset property goes in as 0. Together with
        /// VaterStuecklisteKey it must be unique, so the same article twice under one parent key
        /// collides on the key.
        /// </summary>
        [ListViewColumnSettings(false, false)]
        [Display(AutoGenerateField = false)]
        [Column("kArtikel", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ArtikelKey
        {
            get;
            set;
        }

        [ListViewColumnSettings(false, false)]
        [Display(AutoGenerateField = false)]
        [Column("kVaterArtikel")]
        public int ArtikelParentKey
        {
            get;
            set;
        }

        /// <summary>
        /// Another hidden integer reference mapped by explicit column name. Renaming the property
        /// is therefore safe for the mapping, while changing the Column string is not.
        /// </summary>
        [ListViewColumnSettings(false, false)]
        [Display(AutoGenerateField = false)]
        [Column("kArtikelForKategorieArtikel")]
        public int ArtikelKeyForKategorieArtikel
        {
            get;
            set;
        }

        /// <summary>
        /// The only visible property whose ListViewColumnSettings has no numeric arguments. "f2"
        /// renders 1.5 as 1.50 (separator per culture) and keeps that format while editing. Display
        /// rounding never changes the stored decimal.
        /// </summary>
        [ListViewColumnSettings(true, true)]
        [Column("fAnzahl")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [Display( ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteAnzahl_Name", Description = "Artikelliste_SpalteAnzahl_Description")]
        public decimal Anzahl
        {
            get;
            set;
        }

        /// <summary>
        /// StringLength(255) makes DataAnnotations validation reject longer strings, and mappers
        /// reading it size the column to 255. Across the class, the third ListViewColumnSettings
        /// argument takes the values 0 through 10, each exactly once; a new property given one of
        /// those numbers would share it with an existing one.
        /// </summary>
        [ListViewColumnSettings(true, true, 0, 155d)]
        [Display( ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteArtikelnummer_Name", Description = "Artikelliste_SpalteArtikelnummer_Description")]
        [StringLength(255)]
        public string Artikelnummer
        {
            get;
            set;
        }

        /// <summary>
        /// With no Column attribute, this property maps by convention to a column of the same name,
        /// as do the other unattributed properties below. Renaming any of them changes the column
        /// the mapper looks for.
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteSortiernummer_Name", Description = "Artikelliste_SpalteSortiernummer_Description")]
        public int Sortiernummer
        {
            get;
            set;
        }

        [ListViewColumnSettings(true, true, 1, 250d)]
        [Display( ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteArtikelname_Name", Description = "Artikelliste_SpalteArtikelname_Description" )]
        [StringLength(255)]
        public string ArtikelName
        {
            get;
            set;
        }

        /// <summary>
        /// Name and Description here are resource keys, not display text. DisplayAttribute looks
        /// them up as public static properties on Properties.Resources and throws
        /// InvalidOperationException at display time if a key is missing. Every Display attribute
        /// with a ResourceType below follows the same rule.
        /// </summary>
        [Display( ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteEinheit_Name", Description = "Artikelliste_SpalteEinheit_Description" )]
        [StringLength(255)]
        public string Einheit
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteEan_Name", Description = "Artikelliste_SpalteEan_Description" )]
        [StringLength( 255 )]
        public string EAN
        {
            get;
            set;
        }

        /// <summary>
        /// The length limit is 64 here, unlike the 255 used for most strings, so values between 65
        /// and 255 characters fail validation for this property only.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHerkunftsland_Name", Description = "Artikelliste_SpalteHerkunftsland_Description" )]
        [StringLength(64)]
        public string Herkunftsland
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteUnNummer_Name", Description = "Artikelliste_SpalteUnNummer_Description" )]
        [StringLength(255)]
        public string UNNUmmer
        {
            get;
            set;
        }

        /// <summary>
        /// Display and Column share one bracket list, which is the same as writing two attributes.
        /// The explicit "cHan" mapping decouples the property name from the column.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHan_Name", Description = "Artikelliste_SpalteHan_Description" ), Column( "cHan" )]
        [StringLength(255)]
        public string HAN
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteGefahrNummer_Name", Description = "Artikelliste_SpalteGefahrNummer_Description" )]
        [StringLength(255)]
        public string Gefahrennummer
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteIsbn_Name", Description = "Artikelliste_SpalteIsbn_Description" )]
        [StringLength(255)]
        public string ISBN
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteAsin_Name", Description = "Artikelliste_SpalteAsin_Description" )]
        [StringLength(255)]
        public string ASIN
        {
            get;
            set;
        }

        /// <summary>
        /// Limited to 20 characters, the tightest limit in the class; longer codes fail validation
        /// before they reach the column.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteTaric_Name", Description = "Artikelliste_SpalteTaric_Description" )]
        [StringLength(20)]
        public string TaricCode
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteUpc_Name", Description = "Artikelliste_SpalteUpc_Description" )]
        [StringLength(255)]
        public string UPC
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHersteller_Name", Description = "Artikelliste_SpalteHersteller_Description" )]
        [StringLength(255)]
        public string Hersteller
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteLieferstatus_Name", Description = "Artikelliste_SpalteLieferstatus_Description" )]
        [StringLength(255)]
        public string Lieferstatus
        {
            get;
            set;
        }

        /// <summary>
        /// Plain "f" uses the culture's default number of decimals, e.g. 12.5 shows as 12.50 under
        /// en-US, whereas "f2" always fixes two. Hoehe, Laenge, Gewicht, Versandgewicht and
        /// Abnahmeintervall use the same "f" format.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBreite_Name", Description = "Artikelliste_SpalteBreite_Description" ), DisplayFormat( DataFormatString = "f", ApplyFormatInEditMode = true )]
        public decimal Breite
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHoehe_Name", Description = "Artikelliste_SpalteHoehe_Description" ), DisplayFormat( DataFormatString = "f", ApplyFormatInEditMode = true )]
        public decimal Hoehe
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteLaenge_Name", Description = "Artikelliste_SpalteLaenge_Description" ), DisplayFormat( DataFormatString = "f", ApplyFormatInEditMode = true )]
        public decimal Laenge
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a missing creation date is null rather than DateTime.MinValue. "d" shows
        /// only the culture's short date pattern, so any time part is hidden in the UI.
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteErstelldatum_Name", Description = "Artikelliste_SpalteErstelldatum_Description" ), DisplayFormat( DataFormatString = "d", ApplyFormatInEditMode = true )]
        public DateTime? Erstelldatum
        {
            get;
            set;
        }

        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteBearbeitungsdatum_Name", Description = "Artikelliste_SpalteBearbeitungsdatum_Description" ), DisplayFormat( DataFormatString = "d", ApplyFormatInEditMode = true )]
        public DateTime? Bearbeitungsdatum
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBearbeiterName_Name", Description = "Artikelliste_SpalteBearbeiterName_Description" )]
        [StringLength(255)]
        public string Bearbeiter
        {
            get;
            set;
        }

        /// <summary>
        /// One of the eleven properties with a numeric ListViewColumnSettings argument (9 here).
        /// "f2" shows 3.456 as 3.46 while the decimal keeps 3.456.
        /// </summary>
        [ListViewColumnSettings(true, true, 9, 85d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteNettoEk_Name", Description = "Artikelliste_SpalteNettoEk_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal EinkaufspreisDurchschnittNetto
        {
            get;
            set;
        }

        /// <summary>
        /// Not nullable, so a row without a last purchase reads 0 here, while the matching date
        /// below is nullable and can be null. Callers should check the date to tell "no purchase"
        /// from a price of zero.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteLetzterEinkaufspreis_Name", Description = "Artikelliste_SpalteLetzterEinkaufspreis_Description" ), DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal EinkaufspreisLetzerEinkauf
        {
            get;
            set;
        }


        /// <summary>
        /// The column name comes from the property name by convention, so renaming this property or
        /// the price above changes the expected column.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteDatumLetzterEinkauf_Name", Description = "Artikelliste_SpalteDatumLetzterEinkauf_Description" ), DisplayFormat( DataFormatString = "d", ApplyFormatInEditMode = true )]
        public DateTime? DatumLetzerEinkauf
        {
            get;
            set;
        }

        /// <summary>
        /// Carries the next numeric ListViewColumnSettings argument (10). The value is stored as
        /// given; nothing in the class derives it from other prices.
        /// </summary>
        [ListViewColumnSettings(true, true, 10, 80d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteNettoVk_Name", Description = "Artikelliste_SpalteNettoVk_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal VerkaufspreisNetto
        {
            get;
            set;
        }

        /// <summary>
        /// Formatted with two decimals like the other prices; a missing value cannot be told apart
        /// from 0 because the type is not nullable.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteUvp_Name", Description = "Artikelliste_SpalteUvp_Description" ), DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal UVP
        {
            get;
            set;
        }

        /// <summary>
        /// A stored figure, not computed here from VerkaufspreisNetto and the purchase prices, so
        /// it can differ from them if the source data does.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteGewinn_Name", Description = "Artikelliste_SpalteGewinn_Description" ), DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal Gewinn
        {
            get;
            set;
        }

        /// <summary>
        /// TypeName "numeric" fixes the SQL column type instead of the mapper's decimal default.
        /// "P" multiplies by 100 for display, so the value must be a fraction: 0.255 shows as 25.50
        /// % under en-US, while a stored 25 would show as 2,500.00 %.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHandelsspanne_Name", Description = "Artikelliste_SpalteHandelsspanne_Description" ), Column( TypeName = "numeric" )]
        [DisplayFormat( DataFormatString = "P", ApplyFormatInEditMode = true )]
        public decimal GewinnInProzent
        {
            get;
            set;
        }

        /// <summary>
        /// Marketplace prices are non-nullable decimals, so "no price" and 0.00 look the same to
        /// callers.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpaltePreisAmazon_Name", Description = "Artikelliste_SpaltePreisAmazon_Description" )]
        [DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal PreisAmazon
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpaltePreisEbay_Name", Description = "Artikelliste_SpaltePreisEbay_Description" )]
        [DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal PreisEbay
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike the other prices, so null means no unit price is set. It pairs with
        /// Grundpreiseinheit, but nothing in the class requires both to be set together.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteGrundpreisWert_Name", Description = "Artikelliste_SpalteGrundpreisWert_Description" ), DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal? GrundpreisWert
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteGrundpreisEinheit_Name", Description = "Artikelliste_SpalteGrundpreisEinheit_Description" )]
        [StringLength(255)]
        public string Grundpreiseinheit
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteMasseinheit_Name", Description = "Artikelliste_SpalteMasseinheit_Description" )]
        [StringLength(255)]
        public string Masseinheit
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteGewicht_Name", Description = "Artikelliste_SpalteGewicht_Description" ), DisplayFormat( DataFormatString = "f", ApplyFormatInEditMode = true )]
        public decimal Gewicht
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteVersandgewicht_Name", Description = "Artikelliste_SpalteVersandgewicht_Description" ), DisplayFormat( DataFormatString = "f", ApplyFormatInEditMode = true )]
        public decimal Versandgewicht
        {
            get;
            set;
        }

        /// <summary>
        /// Visible column with numeric argument 3. None of the stock figures in this group
        /// (BestandGesamt through BestandVerfuegbar) is derived from the others here; each is
        /// loaded and stored as is, so they can disagree.
        /// </summary>
        [ListViewColumnSettings(true, true, 3, 120d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteLagerbestandGesamt_Name", Description = "Artikelliste_SpalteLagerbestandGesamt_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal BestandGesamt
        {
            get;
            set;
        }

        [ListViewColumnSettings(true, true, 4, 115d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteLagerbestandEigen_Name", Description = "Artikelliste_SpalteLagerbestandEigen_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal BestandEigen
        {
            get;
            set;
        }

        [ListViewColumnSettings(true, true, 7, 85d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteImZulauf_Name", Description = "Artikelliste_SpalteImZulauf_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal BestandImZulauf
        {
            get;
            set;
        }

        [ListViewColumnSettings(true, true, 8, 95d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteAufEinkaufsliste_Name", Description = "Artikelliste_SpalteAufEinkaufsliste_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal BestandAufEinkaufsliste
        {
            get;
            set;
        }

        [ListViewColumnSettings(true, true, 6, 90d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteInAuftraegen_Name", Description = "Artikelliste_SpalteInAuftraegen_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal BestandInAuftraegen
        {
            get;
            set;
        }

        /// <summary>
        /// BestandVerfuegbar is stored, not computed from BestandGesamt and BestandInAuftraegen.
        /// Anyone needing it to match must set it explicitly.
        /// </summary>
        [ListViewColumnSettings(true, true, 5, 105d)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Artikelliste_SpalteVerfuegbarGesamt_Name", Description = "Artikelliste_SpalteVerfuegbarGesamt_Description")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        public decimal BestandVerfuegbar
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable int without a format, so a missing buffer is null and decimals cannot be
        /// stored.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpaltePuffer_Name", Description = "Artikelliste_SpaltePuffer_Description" )]
        public int? Puffer
        {
            get;
            set;
        }

        /// <summary>
        /// Mindestbestand and the HatMindestbestand flag below are independent. A row can hold a
        /// value with the flag false, or the flag true with null, and the class does nothing to
        /// keep them consistent.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteMindestbestand_Name", Description = "Artikelliste_SpalteMindestbestand_Description" )]
        [DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal? Mindestbestand
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHatMindestbestand_Name", Description = "Artikelliste_SpalteHatMindestbestand_Description" )]
        public bool HatMindestbestand
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteMindestabnahme_Name", Description = "Artikelliste_SpalteMindestabnahme_Description" ), DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public decimal MindestAbnahmemenge
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteAbnahmeintervall_Name", Description = "Artikelliste_SpalteAbnahmeintervall_Description" ), DisplayFormat( DataFormatString = "f", ApplyFormatInEditMode = true )]
        public decimal Abnahmeintervall
        {
            get;
            set;
        }

        /// <summary>
        /// The property is an int, yet the format is "f2", so 7 displays as 7.00 under en-US.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBestandAmazonAngebote_Name", Description = "Artikelliste_SpalteBestandAmazonAngebote_Description" ), DisplayFormat( DataFormatString = "f2", ApplyFormatInEditMode = true )]
        public int BestandInAmazonAngeboten
        {
            get;
            set;
        }

        /// <summary>
        /// Visible column with numeric argument 2. Its Name and Description use different resource
        /// keys, and each is resolved separately, so both must exist in Properties.Resources.
        /// </summary>
        [ListViewColumnSettings(true, true, 2, 105d)]
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBestandsführungAktiv_Name", Description = "Artikelliste_SpalteLagerfuehrungAktiv_Description" )]
        public bool IstLagerfuehrungaktiv
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteAufPreisliste_Name", Description = "Artikelliste_SpalteAufPreisliste_Description" )]
        public bool IstAufPreisliste
        {
            get;
            set;
        }

        /// <summary>
        /// The flags from here on are non-nullable bools, so a freshly constructed instance has all
        /// of them false until they are loaded or set.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteAktiv_Name", Description = "Artikelliste_SpalteAktiv_Description" )]
        public bool IstAktiv
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteTopArtikel_Name", Description = "Artikelliste_SpalteTopArtikel_Description" )]
        public bool IstTopArtikel
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteNeu_Name", Description = "Artikelliste_SpalteNeu_Description" )]
        public bool IstNeu
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteStueckliste_Name", Description = "Artikelliste_SpalteStueckliste_Description" )]
        public bool IstStueckliste
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteStuecklistenkomponente_Name", Description = "Artikelliste_SpalteStuecklistenkomponente_Description" )]
        public bool IstStuecklistenkomponente
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteMhd_Name", Description = "Artikelliste_SpalteMhd_Description" )]
        public bool IstMHD
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteCharge_Name", Description = "Artikelliste_SpalteCharge_Description" )]
        public bool IstCharge
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteSeriennummer_Name", Description = "Artikelliste_SpalteSeriennummer_Description" )]
        public bool IstSeriennummer
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteStueckzahlkTeilbar_Name", Description = "Artikelliste_SpalteStueckzahlkTeilbar_Description" )]
        public bool IstStueckzahlteilbar
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteUeberverkaufMoeglich_Name", Description = "Artikelliste_SpalteUeberverkaufMoeglich_Description" )]
        public bool IstUeberverkaufMoeglich
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteHatBestandInVariationen_Name", Description = "Artikelliste_SpalteHatBestandInVariationen_Description" )]
        public bool IstBestandInVariationen
        {
            get;
            set;
        }

        /// <summary>
        /// IstVarkombiVater and IstVarkombikind are separate flags; nothing in the class stops both
        /// from being true on one row.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteVarkombiVater_Name", Description = "Artikelliste_SpalteVarkombiVater_Description" )]
        public bool IstVarkombiVater
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteVarkombiKind_Name", Description = "Artikelliste_SpalteVarkombiKind_Description" )]
        public bool IstVarkombikind
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Name", Description = "Artikelliste_SpalteIstFuerBestellvorschlagGesperrt_Description" )]
        public bool IstFuerBestellvorschlagGesperrt
        {
            get;
            set;
        }

        /// <summary>
        /// ListViewColumnSettings takes a single argument here and on the following properties.
        /// Anmerkung has no StringLength, so no length validation applies to it.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteAnmerkung_Name", Description = "Artikelliste_SpalteAnmerkung_Description" )]
        [ListViewColumnSettings(false)]
        public string Anmerkung
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteLieferant_Name", Description = "Artikelliste_SpalteLieferant_Description" )]
        [ListViewColumnSettings(false)]
        public string Lieferant
        {
            get;
            set;
        }

        /// <summary>
        /// The automatic flag and the nullable manual time below are independent fields. Which one
        /// wins is not decided anywhere in this class.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBeschaffungszeitAutomatisch_Name", Description = "Artikelliste_SpalteBeschaffungszeitAutomatisch_Description" )]
        [ListViewColumnSettings(false)]
        public bool BeschaffungszeitAutomatisch
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBeschaffungszeitManuell_Name", Description = "Artikelliste_SpalteBeschaffungszeitManuell_Description" )]
        [ListViewColumnSettings(false)]
        public int? BeschaffungszeitManuell
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteBeschreibung_Name", Description = "Artikelliste_SpalteBeschreibung_Description" )]
        [ListViewColumnSettings(false)]
        public string Beschreibung
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteErscheintAm_Name", Description = "Artikelliste_SpalteErscheintAm_Description" )]
        [ListViewColumnSettings(false)]
        public DateTime? ErscheintAm
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteKurzbeschreibung_Name", Description = "Artikelliste_SpalteKurzbeschreibung_Description" )]
        [ListViewColumnSettings(false)]
        public string Kurzbeschreibung
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable bool, so it has three states: true, false and null for no value.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteKeinBestellvorgang_Name", Description = "Artikelliste_SpalteKeinBestellvorgang_Description" )]
        [ListViewColumnSettings(false)]
        public bool? KeinBestellvorgang
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteSerie_Name", Description = "Artikelliste_SpalteSerie_Description" )]
        [ListViewColumnSettings(false)]
        public string Serie
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteSteuerklasse_Name", Description = "Artikelliste_SpalteSteuerklasse_Description" )]
        [ListViewColumnSettings(false)]
        public string Steuerklasse
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteWarengruppe_Name", Description = "Artikelliste_SpalteWarengruppe_Description" )]
        [ListViewColumnSettings(false)]
        public string Warengruppe
        {
            get;
            set;
        }

        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Name", Description = "Artikelliste_SpalteZusaetzlicheBerbeitungszeit_Description" )]
        [ListViewColumnSettings(false)]
        public int? ZusaetzlicheBearbeitungszeit
        {
            get;
            set;
        }

        /// <summary>
        /// The last property: no ListViewColumnSettings and no StringLength, so it maps by name and
        /// skips length validation.
        /// </summary>
        [Display( ResourceType = typeof( Properties.Resources ), Name = "Artikelliste_SpalteVersandklasse_Name", Description = "Artikelliste_SpalteVersandklasse_Description" )]
        public string Versandklasse
        {
            get;
            set;
        }


        #region Implementierung INotifyPropertyChanged

        /// <summary>
        /// Listeners attach here. The event is raised only through RaisePropertyChanged below.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is passed, so a
        /// call from a setter of Anzahl would report "Anzahl". Being private in a sealed class, it
        /// can only be called from inside this class.
        /// </summary>
        private void RaisePropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null )
        {
            // The null-conditional invoke reads the delegate once, so it does nothing when no
            // handler is attached and can't hit a handler removed between check and call. Each
            // call creates new event args and runs the handlers synchronously on the calling
            // thread.
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }

        #endregion
    }
}
