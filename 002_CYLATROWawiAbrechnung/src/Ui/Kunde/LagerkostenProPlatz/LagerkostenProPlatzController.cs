/*
 * Drives the per-location storage cost preview, a table list bound to a SQL data source over
 * FulfillmentNetwork.lvLagerkostenUebersicht, with four commands that are each handed this
 * controller. Init supplies the billing model and the exceptions controller and must run before
 * AddExceptions. SetWarehouse records the warehouse and flips HasAssignedWarehouse in the view
 * model. Invalidate only marks the preview stale. ReloadPreview refreshes rows only while that
 * flag is set, so repeated reload requests without an Invalidate in between do nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz.Commands;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.ListView.Contracts.Datasource;
using CYLATRO.Wawi.ListView.Contracts.TableListView;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;

internal partial class LagerkostenProPlatzController : WawiContentControllerBase<LagerkostenProPlatzViewModel>
{
	private readonly ITableListViewController<PlatzKostenEntity> _listController;
	private readonly SqlDataSource<PlatzKostenEntity> _listDataSource;
	private AbrechnungLagerModel _warehouseModel;
	private AbrechnungModel _model;
	private LagerplatzAusnahmenController _ausnahmenController;

	public LagerkostenProPlatzController(ITableListViewController<PlatzKostenEntity> listController)
	{
		_listController = listController;
		// The data source is attached to the list before its SQL is set.
		_listDataSource = new SqlDataSource<PlatzKostenEntity>();
		_listController.DataSource = _listDataSource;
		// The second argument is the column PlatzKostenEntity.Pk maps to.
		_listDataSource.SetSql(
			
			"SELECT * FROM FulfillmentNetwork.lvLagerkostenUebersicht", "kAbrechnungLagerplatz");
		
		ViewModel = new LagerkostenProPlatzViewModel(_listController.ViewModel,
			new ReloadPreviewCommand(this),
			new ClearExceptionsCommand(this),
			new SelectExceptionProductCommand(this),
			new AddExceptionsCommand(this));
	}

	protected override async Task OnInitializeAsync()
	{
		// Restores the column layout the current user saved under this defined key.
		await _listController.LoadListViewLayoutForCurrentUserAsync(DefinedListViewLayoutKeys
			.FfnAbrechnungLagerplatzVorschau);
	}
	
	internal void Init(AbrechnungModel model, LagerplatzAusnahmenController ausnahmenController)
	{
		_model = model;
		_ausnahmenController = ausnahmenController;
	}

	/// <summary>
	/// A null warehouse clears HasAssignedWarehouse, which hides both the reload button and the
	/// list.
	/// </summary>
	internal void SetWarehouse(AbrechnungLagerModel warehouse)
	{
		_warehouseModel = warehouse;
		ViewModel.HasAssignedWarehouse = warehouse != null;
	}
	
	internal void Invalidate()
	{
		ViewModel.NeedsReload = true;
	}

	internal void ReloadPreview()
	{
		if (!ViewModel.NeedsReload) return;
		
		ReloadPreviewRows();
		// The flag is cleared after ReloadPreviewRows, so if ReloadPreviewRows throws the preview stays marked
		// for reload.
		ViewModel.NeedsReload = false;
	}

	internal void AddExceptions(IEnumerable<PlatzKostenEntity> entities)
	{
		// Until Init has run, _ausnahmenController is null, so Init must come first.
		_ausnahmenController.AddExceptions(entities);
	}
}
