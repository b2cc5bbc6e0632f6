using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;

internal partial class LagerkostenProPlatzController
{
	/// <summary>
	/// Shows the preview rows of this session for the customer's supplier and the selected
	/// warehouse; the view holds the rows of every open session.
	/// </summary>
	private void ReloadPreviewRows()
	{
		_listDataSource.SetFilter("kLieferant = @kLieferant AND kWarenlager = @kWarenlager AND cSessionId = @cSessionId",
			("kLieferant", _model.FulfillmentCustomer.LieferantKey.kLieferant),
			("kWarenlager", _warehouseModel.WarenlagerKey.kWarenlager),
			("cSessionId", _model.SessionId));
		_listDataSource.RefreshData();
	}

	/// <summary>
	/// Removes the exceptions of the given locations.
	/// </summary>
	internal void ClearExceptions(List<PlatzKostenViewModel> platzKosten)
	{
		var platzKeys = new HashSet<int>(platzKosten.Select(x => x.WarenLagerPlatzKey.kWarenLagerPlatz));
		_ausnahmenController.DeleteRules(_ausnahmenController.ViewModel.Rules
			.Where(x => platzKeys.Contains(x.LagerPlatzKey.kWarenLagerPlatz))
			.ToList());
	}

	/// <summary>
	/// Picks the article of the location's exception; no location, or one without an exception, is left as it is.
	/// </summary>
	internal void SelectExceptionProduct(PlatzKostenViewModel platzKosten)
	{
		var ausnahme = _ausnahmenController.ViewModel.Rules
			.FirstOrDefault(x => x.LagerPlatzKey.kWarenLagerPlatz == platzKosten?.WarenLagerPlatzKey.kWarenLagerPlatz);
		if (ausnahme is null)
			return;

		_ausnahmenController.SelectRuleProduct(ausnahme);
		platzKosten.AusnahmeArtikelKey = ausnahme.ArtikelKey;
		platzKosten.AusnahmeArtikelNummer = ausnahme.ArtikelNummer;
	}
}
