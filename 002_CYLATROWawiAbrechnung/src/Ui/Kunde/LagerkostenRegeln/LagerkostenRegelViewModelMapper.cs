/*
 * Converts storage cost rules between view models and DTOs. Both ToViewModel overloads build the
 * row with the warehouse's areas and the model's location types and calculation modes as options.
 * ToDto turns a row back into a LagerkostenRegelnDto for one warehouse and the model's fulfillment
 * customer.
 */
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;

internal static class LagerkostenRegelViewModelMapper
{
	internal static LagerkostenRegelViewModel ToViewModel(this Data.Settings.AbrechnungLagerkostenRegelDto dto,
		AbrechnungModel model,
		AbrechnungLagerModel warehouseModel,
		SelectRuleProductCommand selectRuleProductCommand)
		=> new(warehouseModel.LagerBereiche, model.PlatzTypen, model.CalculationModes, selectRuleProductCommand)
		{
			RegelKey = dto.Pk,
			Lagerbereich = warehouseModel.LagerBereiche.FirstOrDefault(x => x.Pk == dto.LagerBereichKey),
			LagerPlatzTyp = dto.PlatzTyp,
			CalculationMode = dto.CostCalculation
		};
	
	internal static LagerkostenRegelViewModel ToViewModel(this LagerkostenRegelnDto dto,
		AbrechnungModel model,
		AbrechnungLagerModel warehouseModel,
		SelectRuleProductCommand selectRuleProductCommand)
		=> new(warehouseModel.LagerBereiche, model.PlatzTypen, model.CalculationModes, selectRuleProductCommand)
		{
			RegelNummer = dto.RegelNr,
			RegelKey = dto.AbrechnungLagerplatzKey,
			Lagerbereich = warehouseModel.LagerBereiche.FirstOrDefault(x => x.Pk == dto.WarenLagerBereichKey),
			LagerPlatzTyp = dto.WarenLagerPlatzTyp > 0 ? (WarenlagerPlatzTyp?)dto.WarenLagerPlatzTyp : null,
			CalculationMode = (LagerkostenBerechnung)dto.LagerkostenBerechnung,
			Mode = (AbrechnungLagerplatzModus)dto.Modus,
			Price = dto.VkPreis,
			ArtikelKey = dto.ArtikelKey,
			ArtikelNummer = dto.Artikelnummer,
		};

	/// <summary>
	/// Only the listed fields are filled; RegelNummer, Price and ArtikelNummer are not copied.
	/// </summary>
	internal static LagerkostenRegelnDto ToDto(this LagerkostenRegelViewModel vm,
		AbrechnungModel model,
		CYLATRO.Data.Contracts.Keys.WarenlagerKey warenlagerKey) => new()
	{
		AbrechnungLagerplatzKey = vm.RegelKey,
		WarenlagerKey = warenlagerKey,
		LieferantKey = model.FulfillmentCustomer.LieferantKey,
		WarenLagerPlatzKey = null,
		WarenLagerBereichKey = vm.Lagerbereich?.Pk,
		WarenLagerPlatzTyp = (int?)vm.LagerPlatzTyp ?? 0,
		Modus = (int)vm.Mode,
		LagerkostenBerechnung = (int)vm.CalculationMode,
		ArtikelKey = vm.ArtikelKey,
	};
}
