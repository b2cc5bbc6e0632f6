/*
 * Supplies the eBay site rows for the current account: it wraps each site model of the account in
 * a view row and orders the rows by platform.
 */
#nullable enable

#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay.DataSources;

internal sealed class EbayUserSiteDataSource : SimpleAccountDataSource<IEbayAccount, EbayUserSiteViewData>
{
    internal EbayUserSiteDataSource(Func<IEbayAccount?> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    protected override IEnumerable<EbayUserSiteViewData> OnFetchData()
    {
        // If there is no account or no site list, the result is an empty sequence, so the list
        // shows nothing instead of failing.
        if (CurrentAccount?.UserSites is null) return [];

        return CurrentAccount.UserSites
            .Select(model => new EbayUserSiteViewData(model))
            .OrderBy(viewData => viewData.Platform);
    }
}
