/*
 * Supplies view data for the current account's BerichtsanfrageModels, one wrapper per model. The
 * account is read through the base class function. A missing account or model list yields null,
 * and wrappers are built lazily.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources
{
    internal class BerichtsanfrageDataSource : SimpleAccountDataSource<IAmazonAccount, BerichtsanfrageViewData>
    {
        public BerichtsanfrageDataSource(Func<IAmazonAccount> getAccountFunction)
            : base(getAccountFunction)
        {
        }

        protected override IEnumerable<BerichtsanfrageViewData>? OnFetchData()
        {
            return CurrentAccount?.BerichtsanfrageModels?.Select(item => new BerichtsanfrageViewData(item));
        }
    }
}
