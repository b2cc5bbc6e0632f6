/*
 * Turns the price configuration models of the current Amazon account into view data rows. The
 * account comes from the function handed to the base class and is read through CurrentAccount on
 * each fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

internal class AmazonPreiskonfigurationDataSource
    : SimpleAccountDataSource<IAmazonAccount, PreiskonfigurationViewData>
{
    public AmazonPreiskonfigurationDataSource(Func<IAmazonAccount> getAccountFunction)
        : base(getAccountFunction) { }

    protected override IEnumerable<PreiskonfigurationViewData> OnFetchData()
    {
        var account = CurrentAccount;
        // Returns null, not an empty sequence, when there is no account or no model list, so
        // consumers must handle null.
        if (account is null)
            return null;

        var preiskonfigurationModels = account.PreiskonfigurationModels;
        if (preiskonfigurationModels is null)
            return null;

        // The projection is deferred, so the view data wrappers are built only when the result is
        // enumerated.
        return preiskonfigurationModels.Select(item => new PreiskonfigurationViewData(item));
    }
}
