/*
 * Supplies the SCX shipping-rule rows. There is one row per delivery method from the injected
 * DeliveryMethodDataSource, and each row gets the current account's shipping rules as view data
 * sorted by name. No empty item is added to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Versand;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources
{
    internal sealed class SCXShippingRuleViewDataSource : SimpleAccountDataSource<IScxAccount, SCXShippingRuleViewData>
    {
        private readonly DeliveryMethodDataSource _deliveryMethodDataSource;

        public override bool AddEmptyItemToList => false;

        internal SCXShippingRuleViewDataSource(
            Func<IScxAccount> getAccountFunction,
            DeliveryMethodDataSource deliveryMethodDataSource)
            : base(getAccountFunction)
        {
            deliveryMethodDataSource.ArgumentNotNull(nameof(deliveryMethodDataSource));
            _deliveryMethodDataSource = deliveryMethodDataSource;
        }

        protected override IEnumerable<SCXShippingRuleViewData> OnFetchData()
        {
            var shippinRuleList = new List<ShippinRuleViewData>();
            if (this.CurrentAccount?.ShippingRules != null)
            {
                // Every row shares this one list instance, so the rule choices are built once per
                // fetch rather than once per delivery method.
                shippinRuleList.AddRange(this.CurrentAccount?.ShippingRules?.Select(rule => new ShippinRuleViewData(rule)).OrderBy(viewData => viewData.Name));
            }

            // Select is deferred, so delivery methods are read only when the result is enumerated;
            // the rule list is already filled by then. A null data source gives an empty list.
            return this._deliveryMethodDataSource?.Select(deliveryMethod => new SCXShippingRuleViewData(deliveryMethod.VersandartDto, shippinRuleList))
                   ?? new List<SCXShippingRuleViewData>();
        }
    }
}
