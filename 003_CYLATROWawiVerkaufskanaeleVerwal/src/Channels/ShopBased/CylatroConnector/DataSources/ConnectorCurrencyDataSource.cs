/*
 * Turns the current connector account's currencies into assignment rows for a list, sorted by
 * name, and yields an empty sequence when there is no account or no currency collection.
 */
#region Using Directives
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using System;
using System.Collections.Generic;
using System.Linq;
#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.DataSources;

internal sealed class ConnectorCurrencyDataSource : SimpleAccountDataSource<IConnectorAccount, ConnectorAssignmentViewData>
{
    internal ConnectorCurrencyDataSource(
        Func<IConnectorAccount?> getAccountFunction) : base(getAccountFunction)
    {
    }

    /// <summary>
    /// Nothing is read until the result is enumerated, and each enumeration builds new view data
    /// from the account's currencies at that moment. With names Euro and Dollar, Dollar comes
    /// first.
    /// </summary>
    protected override IEnumerable<ConnectorAssignmentViewData> OnFetchData()
    {
        return CurrentAccount
            ?.Currencies
            ?.Select(entity => new ConnectorAssignmentViewData(entity.CurrencyKey, entity.Name)
            {
                IsDefault = entity.IsDefault,
                IsSelected = entity.IsSelected
            })
            .OrderBy(viewData => viewData.Name) ?? Enumerable.Empty<ConnectorAssignmentViewData>();

    }

    public override string EmptyText => VerwaltungResources.ConnectorCurrencyDataSource_EmptyText;
}
