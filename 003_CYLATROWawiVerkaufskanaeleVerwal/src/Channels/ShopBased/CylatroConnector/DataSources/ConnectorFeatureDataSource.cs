/*
 * Wraps each feature of the current connector account in FeatureViewData and orders the rows by
 * name.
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
internal sealed class ConnectorFeatureDataSource : SimpleAccountDataSource<IConnectorAccount, FeatureViewData>
{
    internal ConnectorFeatureDataSource(
        Func<IConnectorAccount?> getAccountFunction) : base(getAccountFunction)
    {
    }

    /// <summary>
    /// If the account or its feature collection is null, the chain stops and an empty sequence is
    /// returned. Sorting uses the default string comparer and runs lazily, so rows are rebuilt on
    /// each enumeration.
    /// </summary>
    protected override IEnumerable<FeatureViewData> OnFetchData()
    {
        return CurrentAccount?.Features?.Select(model => new FeatureViewData(model)).OrderBy(viewData => viewData.Name) ?? Enumerable.Empty<FeatureViewData>();
    }

    public override string EmptyText => VerwaltungResources.ConnectorFeatureDataSource_EmptyText;
}
