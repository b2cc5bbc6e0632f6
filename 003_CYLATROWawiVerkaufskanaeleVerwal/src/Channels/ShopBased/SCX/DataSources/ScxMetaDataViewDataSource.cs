using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;

/// <summary>
/// The scx meta data view data source
/// </summary>
/// <seealso cref="SimpleAccountDataSource{IScxAccount,ScxMetaDataViewData}" />
internal sealed class ScxMetaDataViewDataSource : SimpleAccountDataSource<IScxAccount, ScxMetaDataViewData>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ScxMetaDataViewDataSource"/> class.
    /// </summary>
    /// <param name="getAccountFunction">The get account function.</param>
    public ScxMetaDataViewDataSource(Func<IScxAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    /// <summary>
    /// Called when [fetch data].
    /// </summary>
    /// <returns>
    /// Task with the result.
    /// </returns>
    protected override IEnumerable<ScxMetaDataViewData> OnFetchData()
    {
        // Without an account an empty sequence is returned; metadata rows marked for import are
        // listed first, and the rest keep their original relative order.
        var result = this.CurrentAccount?.MetaDaten.Select(item => new ScxMetaDataViewData(item)).OrderByDescending(viewData => viewData.Import);
        return result ?? Enumerable.Empty<ScxMetaDataViewData>();
    }

    /// <summary>
    /// Gets a value indicating whether [add empty item to list].
    /// </summary>
    /// <value>
    /// <c>true</c> if [add empty item to list]; otherwise, <c>false</c>.
    /// </value>
    public override bool AddEmptyItemToList => true;
}
