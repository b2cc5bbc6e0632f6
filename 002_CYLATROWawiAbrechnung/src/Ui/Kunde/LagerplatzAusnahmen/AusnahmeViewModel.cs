/*
 * Defines one grid row of a place exception, together with a mapper that builds rows from a
 * PlatzKostenEntity or a LagerkostenRegelnDto and turns rows back into DTOs. The attribute pairs
 * give each column its caption and order: RegelNummer, LagerplatzName, CalculationMode,
 * ArtikelNummer and Price sit at positions 1 to 5, and Mode is hidden and kept out of the column
 * chooser. The six column properties go through SetField, while the key and place-type properties
 * are plain auto-properties. ToDto and the DTO-based ToViewModel mirror each other field for
 * field, casting the enums to int and back.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Properties;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen.Commands;
using CYLATRO.Data.Contracts.Annotations;

using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen
{
    /// <summary>
    /// Each row carries the calculation-mode choices and the product-selection command it was
    /// created with; the controller subscribes to its PropertyChanged.
    /// </summary>
    public class AusnahmeViewModel : DeprecatedViewModelBase
    {
        private long? _regelNummer;
        private string _lagerplatzName;
        /// <summary>
        /// A row starts with Mode None and CalculationMode FixerPreis until a mapper overwrites
        /// them.
        /// </summary>
        private AbrechnungLagerplatzModus _mode = AbrechnungLagerplatzModus.None;
        private LagerkostenBerechnung _calculationMode = LagerkostenBerechnung.FixerPreis;
        private string _artikelNummer;
        private decimal? _price;

        public AusnahmeViewModel(
            IReadOnlyList<LagerkostenBerechnung> calculationModes,
            SelectExceptionProductCommand selectProductCmd)
        {
            SelectProduct = selectProductCmd;
            CalculationModes = calculationModes;
        }

        public SelectExceptionProductCommand SelectProduct { get; }

        public IReadOnlyList<LagerkostenBerechnung> CalculationModes { get; }

        public AbrechnungLagerplatzKey RegelKey { get; set; }

        /// <summary>
        /// A plain auto-property, so setting it raises no PropertyChanged; code that changes it has
        /// to request a reload itself, as SelectRuleProduct does.
        /// </summary>
        public ArtikelKey ArtikelKey { get; set; }

        public WarenLagerPlatzKey LagerPlatzKey { get; set; }

        public WarenlagerPlatzTyp LagerPlatzTyp { get; set; }

        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Nummer))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, visibleIndex: 1, columnWidth: 30)]
        public long? RegelNummer
        {
            get => _regelNummer;
            set => SetField(ref _regelNummer, value);
        }

        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegelnUebersicht_Column_Lagerplatz))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, visibleIndex: 2, columnWidth: 100)]
        public string LagerplatzName
        {
            get => _lagerplatzName;
            set => SetField(ref _lagerplatzName, value);
        }

        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Modus))]
        [ListViewColumnSettings(isVisible: false, showColumnInColumnChooser: false)]
        public AbrechnungLagerplatzModus Mode
        {
            get => _mode;
            set => SetField(ref _mode, value);
        }

        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Berechnung))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, visibleIndex: 3, columnWidth: 80)]
        public LagerkostenBerechnung CalculationMode
        {
            get => _calculationMode;
            set => SetField(ref _calculationMode, value);
        }

        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Abrechnungsposition))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, visibleIndex: 4, columnWidth: 100)]
        public string ArtikelNummer
        {
            get => _artikelNummer;
            set => SetField(ref _artikelNummer, value);
        }

        /// <summary>
        /// f2 shows two decimals, so 3.5 appears as 3.50, in edit mode too.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.LagerRegeln_Column_Preis))]
        [DisplayFormat(DataFormatString = "f2", ApplyFormatInEditMode = true)]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: true, visibleIndex: 5, columnWidth: 60)]
        public decimal? Price
        {
            get => _price;
            set => SetField(ref _price, value);
        }
    }

    internal class AusnahmeViewModelMapper
    {
        /// <summary>
        /// Wraps the entity's raw keys in WarenLagerPlatzKey and ArtikelKey. RegelKey is not set
        /// here, so it keeps its default, and a later ToDto passes that default on.
        /// </summary>
        internal static AusnahmeViewModel ToViewModel(
            PlatzKostenEntity entity,
            AbrechnungModel abrechnungModel,
            SelectExceptionProductCommand selectExceptionProductCommand)
        {
            return new AusnahmeViewModel(
                abrechnungModel.CalculationModes,
                selectExceptionProductCommand)
            {
                RegelNummer = entity.RegelNummer,
                LagerPlatzKey = new WarenLagerPlatzKey(entity.LagerplatzKey),
                LagerPlatzTyp = entity.Platztyp,
                LagerplatzName = entity.LagerplatzName,
                Mode = entity.Modus,
                CalculationMode = entity.Berechnung,
                ArtikelKey = new ArtikelKey(entity.ArtikelKey),
                ArtikelNummer = entity.Artikelnummer,
                Price = entity.Preis
            };
        }

        /// <summary>
        /// The stored ints are cast back to enums. C# does not check such casts, so an unknown
        /// number passes through as an undefined enum value.
        /// </summary>
        internal static AusnahmeViewModel ToViewModel(
            LagerkostenRegelnDto dto,
            AbrechnungModel abrechnungModel,
            SelectExceptionProductCommand selectExceptionProductCommand)
        {
            return new AusnahmeViewModel(
                abrechnungModel.CalculationModes,
                selectExceptionProductCommand)
            {
                RegelKey = dto.AbrechnungLagerplatzKey,
                RegelNummer = dto.RegelNr,
                LagerPlatzKey = dto.WarenLagerPlatzKey,
                LagerPlatzTyp = (WarenlagerPlatzTyp)dto.WarenLagerPlatzTyp,
                LagerplatzName = dto.WarenLagerPlatzName,
                Mode = (AbrechnungLagerplatzModus)dto.Modus,
                CalculationMode = (LagerkostenBerechnung)dto.LagerkostenBerechnung,
                ArtikelKey = dto.ArtikelKey,
                ArtikelNummer = dto.Artikelnummer,
                Price = dto.VkPreis
            };
        }

        /// <summary>
        /// The supplier key comes from the model's FulfillmentCustomer and the warehouse key from
        /// the caller, not from the row, and the area key is always null. The enums are cast to
        /// int, so mapping the DTO back through the overload above returns the same enum values.
        /// </summary>
        internal static LagerkostenRegelnDto ToDto(AusnahmeViewModel vm, AbrechnungModel model, WarenlagerKey warenlagerKey)
        {
            return new LagerkostenRegelnDto
            {
                AbrechnungLagerplatzKey = vm.RegelKey,
                WarenlagerKey = warenlagerKey,
                LieferantKey = model.FulfillmentCustomer.LieferantKey,
                WarenLagerPlatzKey = vm.LagerPlatzKey,
                WarenLagerBereichKey = null,
                WarenLagerPlatzTyp = (int)vm.LagerPlatzTyp,
                Modus = (int)vm.Mode,
                LagerkostenBerechnung = (int)vm.CalculationMode,
                ArtikelKey = vm.ArtikelKey,
                Artikelnummer = vm.ArtikelNummer,
                VkPreis = vm.Price,
                RegelNr = vm.RegelNummer,
                WarenLagerPlatzName = vm.LagerplatzName
            };
        }
    }
}
