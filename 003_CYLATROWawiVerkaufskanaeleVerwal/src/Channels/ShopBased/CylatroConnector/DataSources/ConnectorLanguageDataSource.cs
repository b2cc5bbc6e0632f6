/*
 * Produces list rows for the current connector account's languages, marking which one is the
 * default and which are selected, ordered by name.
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

internal sealed class ConnectorLanguageDataSource : SimpleAccountDataSource<IConnectorAccount, ConnectorAssignmentViewData>
{
    internal ConnectorLanguageDataSource(
        Func<IConnectorAccount?> getAccountFunction) : base(getAccountFunction)
    {
    }

    /// <summary>
    /// The language key and name go into the constructor, while IsDefault and IsSelected are copied
    /// in the initializer. A null account or a null language list short-circuits the whole chain to
    /// an empty sequence. Otherwise evaluation waits until enumeration.
    /// </summary>
    protected override IEnumerable<ConnectorAssignmentViewData> OnFetchData()
    {
        return CurrentAccount
               ?.Languages
               ?.Select(entity => new ConnectorAssignmentViewData(entity.LanguageKey, entity.Name)
               {
                   IsDefault = entity.IsDefault,
                   IsSelected = entity.IsSelected
               })
               .OrderBy(viewData => viewData.Name) ?? Enumerable.Empty<ConnectorAssignmentViewData>();

    }

    public override string EmptyText => VerwaltungResources.ConnectorLanguageDataSource_EmptyText;
}
