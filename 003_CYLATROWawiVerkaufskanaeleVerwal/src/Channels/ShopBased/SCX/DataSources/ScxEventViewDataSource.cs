using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;

/// <summary>
/// The scx event view data source
/// </summary>
/// <seealso cref="SimpleAccountDataSource{IScxAccount,ScxEventViewData}" />
internal sealed class ScxEventViewDataSource : SimpleAccountDataSource<IScxAccount, ScxEventViewData>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ScxEventViewDataSource"/> class.
    /// </summary>
    /// <param name="getAccountFunction">The get account function.</param>
    public ScxEventViewDataSource(Func<IScxAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    /// <summary>
    /// Called when [fetch data].
    /// </summary>
    /// <returns>
    /// Task with the result.
    /// </returns>
    protected override IEnumerable<ScxEventViewData> OnFetchData()
    {
        // Without an account the null-conditional yields null and an empty sequence is returned;
        // an account whose EventDaten is null is not covered by this check. Rows marked for import
        // come first, then they are ordered by download type.
        var result = this.CurrentAccount?.EventDaten.Select(item => new ScxEventViewData(item)).OrderByDescending(viewData => viewData.Import).ThenBy(item => item.DownloadType);
        return result ?? Enumerable.Empty<ScxEventViewData>();
    }

    /// <summary>
    /// Gets a value indicating whether [add empty item to list].
    /// </summary>
    /// <value>
    /// <c>true</c> if [add empty item to list]; otherwise, <c>false</c>.
    /// </value>
    public override bool AddEmptyItemToList => true;
}
