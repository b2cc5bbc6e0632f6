/*
 * Lists the current SCX account's shipping rules as view data sorted by name, leaving out entries
 * whose key is 0. An empty item is created for each instance but is not added to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources
{
    internal sealed class ScxRetoureShippingRuleDataSource : SimpleAccountDataSource<IScxAccount, ShippinRuleViewData>
    {
        public override ShippinRuleViewData EmptyItem { get; } = ShippinRuleViewData.CreateEmptyItem();
        public ScxRetoureShippingRuleDataSource(
            Func<IScxAccount> getAccountFunction)
            : base(getAccountFunction)
        {
        }

        protected override IEnumerable<ShippinRuleViewData> OnFetchData()
        {
            var list = new List<ShippinRuleViewData>();
            if (this.CurrentAccount?.ShippingRules != null)
            {
                list.AddRange(this.CurrentAccount.ShippingRules.Select(rule => new ShippinRuleViewData(rule)).OrderBy(viewData => viewData.Name));
            }

            // Example: rules with keys 4, 0 and 7 give two items, still in name order. A missing
            // account or a missing rule list gives none.
            return list.Where(item => item.Key.kShippingRule != 0);
        }

        public override bool AddEmptyItemToList => false;
    }
}
