/*
 * Represents one Wawi shipping method as a grid row and maps it to an SCX shipping rule from a
 * list. The assignment lives in the rules: a rule holds the method when its
 * SelectedShippingRuleKeys contains the method's key, and every getter reads the first such rule.
 * An own carrier id is stored on that rule and is editable only when its kShippingRule is 0.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Shared.Extensions;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData
{
    internal sealed class SCXShippingRuleViewData : VerwaltungViewModelBase
    {
        private readonly VersandartDto _versandart;
        /// <summary>
        /// versandart must not be null; a null rule list becomes an empty list, so the lookups
        /// below return null instead of throwing.
        /// </summary>
        internal SCXShippingRuleViewData(VersandartDto versandart, IList<ShippinRuleViewData> shippinRuleList)
        {
            versandart.ArgumentNotNull(nameof(versandart));
            _versandart = versandart;
            ShippinRuleList = shippinRuleList ?? new List<ShippinRuleViewData>();
        }

        [ListViewColumnSettings(false, false, 9999, double.NaN)]
        public IList<ShippinRuleViewData> ShippinRuleList { get; }

        [ListViewColumnSettings(true, true, 1, 150)]
        [Display(Name = nameof(VerkaufswegeResources.SCXShippingRuleViewData_SelectedShippingRuleKey_Versandart_aus_Wawi), ResourceType = typeof(VerkaufswegeResources))]
        public string VersandartName => _versandart.Bezeichnung;

        [ListViewColumnSettings(true, true, 2, 200)]
        [Display(Name = nameof(VerkaufswegeResources.SCXShippingRuleViewData_DisplayName_Name_der_Versandregel), ResourceType = typeof(VerkaufswegeResources))]
        public ShippingRuleKey ShippingRuleKey
        {
            // Null when no rule holds the method's key; if several do, the first wins.
            get => ShippinRuleList.FirstOrDefault(item => item.ScxShippingRuleModel?.SelectedShippingRuleKeys.Contains(_versandart.Key) ?? false)?.Key;
            set
            {
                // Reassigns by first removing the key from every rule that holds it, then adding
                // it to the first rule whose key equals value; a null or unmatched value leaves
                // the method without a rule.
                var allItemsWithVersandart =
                    ShippinRuleList.Where(item =>
                        item.ScxShippingRuleModel?.SelectedShippingRuleKeys.Contains(_versandart.Key) ?? false);

                // to clear itemswithversandart
                foreach (var shippinRuleViewData in allItemsWithVersandart)
                {
                    if (shippinRuleViewData.ScxShippingRuleModel?.SelectedShippingRuleKeys.Contains(_versandart.Key) ?? false)
                    {
                        shippinRuleViewData.ScxShippingRuleModel?.SelectedShippingRuleKeys.Remove(_versandart.Key);
                    }
                }

                ShippinRuleList
                    .FirstOrDefault(item => (item.ScxShippingRuleModel?.ShippingRuleKey) == value)?.ScxShippingRuleModel
                    ?.SelectedShippingRuleKeys?.Add(_versandart.Key);

                // Example: a rule with kShippingRule 5, or no rule at all, clears the carrier id;
                // with kShippingRule 0 the carrier id stored on the new rule stays.
                if (ShippingRuleKey == null || (ShippingRuleKey?.kShippingRule ?? 0) != 0)
                {
                    ShippingOwnCarrierKey = null;
                    UpdateProperty(nameof(ShippingOwnCarrierKey));
                }

                // Refreshes the flag that follows from the new ShippingRuleKey.
                UpdateProperty(nameof(IsNotOwnCarrier));
            }
        }

        [ListViewColumnSettings(true, true, 3, 150)]
        [Display(Name = nameof(VerkaufswegeResources.SCXShippingRuleViewData_ShippingOwnCarrierKey_Name_des_Carriers), ResourceType = typeof(VerkaufswegeResources))]
        [Editable(true)]
        public string ShippingOwnCarrierKey
        {
            get => ShippinRuleList
                .FirstOrDefault(item => item.ScxShippingRuleModel?.SelectedShippingRuleKeys.Contains(_versandart.Key) ?? false)
                ?.ScxShippingRuleModel.GetOwnCarrierId(_versandart.Key);
            // Writes to the rule that currently holds the method; without such a rule the value is
            // dropped.
            set => ShippinRuleList
                .FirstOrDefault(item => item.ScxShippingRuleModel?.SelectedShippingRuleKeys.Contains(_versandart.Key) ?? false)
                ?.ScxShippingRuleModel.SetOwnCarrierId(_versandart.Key, value);
        }

        public bool IsNotOwnCarrier => ShippingRuleKey == null || (ShippingRuleKey?.kShippingRule ?? 0) != 0;
    }
}
