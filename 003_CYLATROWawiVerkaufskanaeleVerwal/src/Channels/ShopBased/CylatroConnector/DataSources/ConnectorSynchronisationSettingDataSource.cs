/*
 * Lists the current connector account's synchronisation settings as read-only
 * SynchronisationSettingViewData rows sorted by object name, or nothing when no account or
 * settings are available.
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

internal sealed class ConnectorSynchronisationSettingDataSource
    : SimpleAccountDataSource<IConnectorAccount, SynchronisationSettingViewData>
{
    internal ConnectorSynchronisationSettingDataSource(Func<IConnectorAccount?> getAccountFunction) : base(getAccountFunction)
    {
    }

    /// <summary>
    /// Each row holds a reference to its setting model instead of copying values, so it shows what
    /// the model holds when read. Sorting uses ObjectName, so Article comes before Order.
    /// </summary>
    protected override IEnumerable<SynchronisationSettingViewData> OnFetchData()
    {
        return CurrentAccount?.SynchronisationSettings
            ?.Select(model => new SynchronisationSettingViewData(model))
            .OrderBy(viewData => viewData.ObjectName) ?? Enumerable.Empty<SynchronisationSettingViewData>();
    }

    public override string EmptyText =>
        VerwaltungResources.ConnectorSynchronisationSettingDataSource_EmptyText;
}
