/*
 * Wraps one connector customer group model as an editable list row that maps it onto a Wawi
 * customer group. Name and default flag are read straight from the model on every get. The Wawi
 * key is kept in the row's own field, but each real change is written back to the model, so the
 * model holds the edit without a separate save step here. The shared CustomerGroupDataSource is
 * carried on the row as a property.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using VerkaufswegeResources = CYLATRO.Wawi.Verkaufskanaele.Properties.VerkaufswegeResources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;

public sealed class ConnectorCustomerGroupViewData : ObservableObject
{
    private readonly IConnectorCustomerGroupModel _connectorCustomerGroup;
    private          KundenGruppeKey?             _selectedCustomerGroupKey;

    internal ConnectorCustomerGroupViewData(IConnectorCustomerGroupModel connectorCustomerGroup, KundenGruppeKey? selectedCustomerGroupKey, CustomerGroupDataSource customerGroupDataSource)
    {
        CodeGuard.ArgumentNotNull(connectorCustomerGroup);
        CodeGuard.ArgumentNotNull(customerGroupDataSource);

        _connectorCustomerGroup    = connectorCustomerGroup;
        CustomerGroupDataSource    = customerGroupDataSource;
        // A null selectedCustomerGroupKey falls back to the model's current key. Because the model
        // is not written here, a preset key differing from the model's key only reaches the model
        // once the setter is used with a different value. Both keys may be null, which leaves the
        // row unmapped.
        _selectedCustomerGroupKey  = selectedCustomerGroupKey ?? connectorCustomerGroup.CustomerGroupKey;
    }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ConnectorCustomerGroupViewData_Webshop))]
    [ListViewColumnSettings(true, visibleIndex: 1)]
    public string ConnectorCustomerGroupName => _connectorCustomerGroup.Name;


    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ConnectorCustomerGroupViewData_IsDefault))]
    [ListViewColumnSettings(true, visibleIndex: 3, columnWidth: 80)]
    public bool IsDefault => _connectorCustomerGroup.IsDefault;

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ConnectorCustomerGroupViewData_Wawi))]
    [ListViewColumnSettings(true, visibleIndex: 2, columnWidth: 120)]
    public KundenGruppeKey? SelectedCustomerGroupKey
    {
        get => _selectedCustomerGroupKey;
        set
        {
            // The write-back happens only when SetField reports a change, so assigning the same
            // key again leaves the model untouched. Assigning null clears the model's key.
            if (SetField(ref _selectedCustomerGroupKey, value))
            {
                _connectorCustomerGroup.CustomerGroupKey = _selectedCustomerGroupKey;
            }
        }
    }

    [ListViewColumnSettings(showColumnInColumnChooser: false, visibleIndex: 9999, IsReadOnly = true)]
    public CustomerGroupDataSource CustomerGroupDataSource { get; }
}
