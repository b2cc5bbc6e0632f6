/*
 * Converts between row view models and transfer objects. An overview DTO or a preview entity
 * becomes a row, and a row becomes a rule DTO for saving. Integer fields of the DTO are cast to
 * their enums, and such casts accept any integer, whether the enum defines it or not.
 */
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz
{
    internal static class PlatzKostenViewModelMapper
    {
        /// <summary>
        /// AusnahmeArtikelNummer is assigned last, and its setter then sets CanEditCalculation, so
        /// a row with an exception article starts out editable. AusnahmeRegelKey and both article
        /// prices stay unset.
        /// </summary>
        internal static PlatzKostenViewModel ToViewModel(this LagerkostenUebersichtDto dto, System.Collections.Generic.IReadOnlyList<LagerkostenBerechnung> calculationModes)
        {
            return new PlatzKostenViewModel(calculationModes)
            {
                WarenLagerPlatzKey = dto.WarenLagerPlatzKey,
                Lagerplatz = dto.LagerplatzName,
                Modus = (AbrechnungLagerplatzModus)dto.Modus,
                CalculationMode = (LagerkostenBerechnung)dto.LagerkostenBerechnung,
                PlatzTyp = (WarenlagerPlatzTyp)dto.WarenLagerPlatzTyp,
                RegelNummer = dto.RegelNr,
                RegelArtikelNummer = dto.Artikelnummer,
                Price = dto.VkPreis,
                AusnahmeArtikelKey = dto.ArtikelKeyIndividuell,
                AusnahmeArtikelNummer = dto.ArtikelnummerIndividuell
            };
        }

        /// <summary>
        /// A location of the preview list, as the exception commands take it: its key and name.
        /// </summary>
        internal static PlatzKostenViewModel ToViewModel(this PlatzKostenEntity entity)
        {
            // Because of Array.Empty, the row offers no calculation modes to choose from.
            return new PlatzKostenViewModel(Array.Empty<LagerkostenBerechnung>())
            {
                WarenLagerPlatzKey = new CYLATRO.Data.Contracts.Keys.WarenLagerPlatzKey(entity.LagerplatzKey),
                Lagerplatz = entity.LagerplatzName
            };
        }

        /// <summary>
        /// The rule is saved per location with Modus fixed at Nicht_verwenden (1, an exception) and no
        /// storage area, whatever the row's own Modus shows.
        /// </summary>
        internal static LagerkostenRegelnDto ToDto(this PlatzKostenViewModel vm, AbrechnungModel model, CYLATRO.Data.Contracts.Keys.WarenlagerKey warenlagerKey)
        {
            // model.FulfillmentCustomer must be non-null, since LieferantKey is read from it.
            // Calculation mode and PlatzTyp come from the row, and the key of an existing rule
            // comes from AusnahmeRegelKey.
            return new LagerkostenRegelnDto
            {
                AbrechnungLagerplatzKey = vm.AusnahmeRegelKey,
                WarenlagerKey = warenlagerKey,
                LieferantKey = model.FulfillmentCustomer.LieferantKey,
                WarenLagerPlatzKey = vm.WarenLagerPlatzKey,
                WarenLagerBereichKey = null,
                WarenLagerPlatzTyp = (int)vm.PlatzTyp,
                Modus = (int)AbrechnungLagerplatzModus.Nicht_verwenden,
                LagerkostenBerechnung = (int)vm.CalculationMode,
                ArtikelKey = vm.AusnahmeArtikelKey
            };
        }
    }
}
