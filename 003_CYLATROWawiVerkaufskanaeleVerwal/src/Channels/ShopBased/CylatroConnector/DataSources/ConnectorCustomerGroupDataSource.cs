/*
 * Builds list rows for the connector account's customer groups. It skips removed groups and uses
 * the empty customer group's key where a group's own key is flagged by IsNullOrNew. Every row
 * shares the one CustomerGroupDataSource given at construction.
 */
#region Using Directives
using CYLATRO.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using System;
using System.Collections.Generic;
using System.Linq;
#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.DataSources;

internal sealed class ConnectorCustomerGroupDataSource
    : SimpleAccountDataSource<IConnectorAccount, ConnectorCustomerGroupViewData>
{
    internal ConnectorCustomerGroupDataSource(Func<IConnectorAccount?> getAccountFunction, CustomerGroupDataSource customerGroupDataSource) : base(getAccountFunction)
    {
        // The customer group source is checked with ArgumentNotNull before it is stored, because
        // every row built in OnFetchData receives it.
        customerGroupDataSource.ArgumentNotNull(nameof(customerGroupDataSource));
        _customerGroupDataSource = customerGroupDataSource;
    }

    protected override IEnumerable<ConnectorCustomerGroupViewData> OnFetchData()
    {
        // A missing account and a null group collection both give an empty sequence, not null.
        if (CurrentAccount?.CustomerGroups == null)
        {
            return Enumerable.Empty<ConnectorCustomerGroupViewData>();
        }
        // Rows keep the account's collection order, since nothing is sorted here. Filtering and
        // key choice run lazily on enumeration. A group whose key makes IsNullOrNew true gets
        // EmptyViewData.EmptyCustomerGroup.Key, and the others keep their own key.
        return CurrentAccount.CustomerGroups.Where(customerGroup => !customerGroup.IsRemoved)
                .Select(customerGroup => new
                {
                    customerGroup,
                    selectedCustomerGroupKey = customerGroup.CustomerGroupKey.IsNullOrNew()
                        ? EmptyViewData.EmptyCustomerGroup.Key
                        : customerGroup.CustomerGroupKey,
                }).Select(group => new ConnectorCustomerGroupViewData(group.customerGroup, group.selectedCustomerGroupKey, _customerGroupDataSource));
    }

    public override string EmptyText => VerwaltungResources.ConnectorCustomerGroupDataSource_EmptyText;

    private readonly CustomerGroupDataSource _customerGroupDataSource;
}
