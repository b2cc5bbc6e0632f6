/*
 * One row of the per-location storage cost list, with location, mode, PlatzTyp, calculation mode,
 * rule number and article, exception article and price. The Display attributes take column headers
 * from the resource file, and the column settings give each shown property a running number from 1
 * to 8 and a width. Setting the exception article number decides whether the calculation mode can
 * be edited. The keys carry the row back into the rule DTO on saving.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Properties;
using CYLATRO.Data.Contracts.Annotations;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz
{
    internal class PlatzKostenViewModel : DeprecatedViewModelBase
    {
        /// <summary>
        /// Kept in step with AusnahmeArtikelNummer by that property's setter.
        /// </summary>
        private bool _canEditCalculation;
        private AbrechnungLagerplatzModus _modus;
        private LagerkostenBerechnung _calculationMode;
        private string _ausnahmeArtikelNummer;
        private decimal? _price;
        private decimal? _ausnahmeArtikelPrice;

        public PlatzKostenViewModel(IReadOnlyList<LagerkostenBerechnung> calculationModes)
        {
            CalculationModes = calculationModes;
        }

        /// <summary>
        /// Key of the saved exception rule, written to the DTO as AbrechnungLagerplatzKey; neither
        /// ToViewModel mapping fills it.
        /// </summary>
        public AbrechnungLagerplatzKey AusnahmeRegelKey { get; set; }

        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        /// <summary>
        /// Choices for CalculationMode, fixed at construction; rows built from preview entities get
        /// an empty list.
        /// </summary>
        public IReadOnlyList<LagerkostenBerechnung> CalculationModes { get; }

        public bool CanEditCalculation
        {
            get => _canEditCalculation;
            set => SetField(ref _canEditCalculation, value, nameof(CanEditCalculation));
        }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Lagerplatz")]
        [ListViewColumnSettings(true, true, 1, columnWidth: 80)]
        public string Lagerplatz { get; set; }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Modus")]
        [ListViewColumnSettings(true, true, 2, columnWidth: 40)]
        public AbrechnungLagerplatzModus Modus
        {
            get => _modus;
            set => SetField(ref _modus, value, nameof(Modus));
        }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Platztyp")]
        [ListViewColumnSettings(true, true, 3, columnWidth: 80)]
        public WarenlagerPlatzTyp PlatzTyp { get; set; }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Berechnung")]
        [ListViewColumnSettings(true, true, 4, columnWidth: 80)]
        public LagerkostenBerechnung CalculationMode
        {
            get => _calculationMode;
            set => SetField(ref _calculationMode, value, nameof(CalculationMode));
        }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Nummer")]
        [ListViewColumnSettings(true, true, 5, columnWidth: 25)]
        public long? RegelNummer { get; set; }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Regel")]
        [ListViewColumnSettings(true, true, 6, columnWidth: 80)]
        public string RegelArtikelNummer { get; set; }

        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Ausnahme")]
        [ListViewColumnSettings(true, true, 7, columnWidth: 100)]
        public string AusnahmeArtikelNummer
        {
            get => _ausnahmeArtikelNummer;
            set
            {
                // Null or empty turns editing off, and any other text turns it on. When a row is
                // created with a null number, SetField sees no change from the null field, so
                // CanEditCalculation keeps its default of false.
                if (SetField(ref _ausnahmeArtikelNummer, value))
                {
                    CanEditCalculation = !string.IsNullOrEmpty(_ausnahmeArtikelNummer);
                }
            }
        }

        /// <summary>
        /// Shown with two decimals, also while editing: 3.5 appears as 3.50.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "LagerRegelnUebersicht_Column_Preis")]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(true, true, 8, columnWidth: 60)]
        public decimal? Price
        {
            get => _price;
            set => SetField(ref _price, value);
        }

        /// <summary>
        /// A plain property with no change notification, unlike AusnahmeArtikelPrice, so the view
        /// is not told when it changes.
        /// </summary>
        public decimal? RegelArtikelPrice { get; set; }

        public ArtikelKey AusnahmeArtikelKey { get; set; }

        public decimal? AusnahmeArtikelPrice
        {
            get => _ausnahmeArtikelPrice;
            set => SetField(ref _ausnahmeArtikelPrice, value);
        }
    }
}
