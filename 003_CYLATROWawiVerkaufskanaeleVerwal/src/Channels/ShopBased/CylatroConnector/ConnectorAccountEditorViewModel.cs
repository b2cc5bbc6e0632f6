/*
 * Exposes everything the connector account editor binds to, on top of the account handling it
 * inherits for IConnectorAccount: commands for the dialog's actions, per-topic data sources, list
 * view models and two tax rate sources. Every property is nullable with an internal setter and
 * starts unset, so code in this assembly must fill it after construction, and bindings see null
 * until then. Customer groups, currencies, languages, features and synchronisation settings each
 * appear twice, once as a data source and once as a list view model of the same element type.
 */
using System.Windows.Input;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;

/// <summary>
/// Sealed and internal; the generic argument ties the account type the base class works with to
/// IConnectorAccount.
/// </summary>
internal sealed class ConnectorAccountEditorViewModel : VerwaltungAccountViewModelBase<IConnectorAccount>
{
	public ICommand? AuthentificationCommand { get; internal set; }
	public ICommand? CheckForDuplicateProductFeaturesCommand { get; internal set; }
	public ICommand? OpenCustomerGroupMangementCommand { get; internal set; }
	public ICommand? ResetCurrentConnectorCommand { get; internal set; }
	public ICommand? ResetCurrentWebshopCommand { get; internal set; }
	public IVerkaufskanalDataSource<CategoryViewModel>? CategoryDataSource { get; internal set; }
	public IVerkaufskanalDataSource<KeyNameViewData<FirmaKey>>? CompanyDataSource { get; internal set; }
	public IVerkaufskanalDataSource<ConnectorCustomerGroupViewData>? ConnectorCustomerGroupDataSource { get; internal set; }
	/// <summary>
	/// Currencies use the same row type, ConnectorAssignmentViewData, as the languages below.
	/// </summary>
	public IVerkaufskanalDataSource<ConnectorAssignmentViewData>? ConnectorCurrencyDataSource { get; internal set; }
	public IVerkaufskanalDataSource<FeatureViewData>? ConnectorFeatureDataSource { get; internal set; }
	public IVerkaufskanalDataSource<ConnectorAssignmentViewData>? ConnectorLanguageDataSource { get; internal set; }
	public IVerkaufskanalDataSource<SynchronisationSettingViewData>? ConnectorSynchronisationSettingsDataSource { get; internal set; }
	public IVerkaufskanalDataSource<KeyNameViewData<string>>? ShippingCountryDataSource { get; internal set; }
	public IListViewModel<ConnectorCustomerGroupViewData>? ConnectorCustomerGroupViewModel { get; internal set; }
	public IListViewModel<ConnectorAssignmentViewData>? ConnectorCurrencyViewModel { get; internal set; }
	public IListViewModel<ConnectorAssignmentViewData>? ConnectorLanguageViewModel { get; internal set; }
	public IListViewModel<FeatureViewData>? ConnectorFeatureViewModel { get; internal set; }
	public IListViewModel<SynchronisationSettingViewData>? ConnectorSynchronisationSettingsViewModel { get; internal set; }
	/// <summary>
	/// Two separate properties of the same type, one named for the Wawi side and one for the
	/// connector side.
	/// </summary>
	public TaxrateViewModelDataSource? WawiTaxrate { get; internal set; }
	public TaxrateViewModelDataSource? ConnectorTaxrate { get; internal set; }
}
