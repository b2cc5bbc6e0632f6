/*
 * Represents a shipping rule as a key and name pair for selection lists. It can be built from a
 * raw key and name or from a shipping rule model, whose key and name it copies.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData
{
	public sealed class ShippinRuleViewData : KeyNameViewData<ShippingRuleKey>
	{
		public ShippinRuleViewData(ShippingRuleKey key, string name) : base(key, name) {}
		/// <summary>
		/// Only this constructor keeps the model, so items built from a key and name have a null
		/// ScxShippingRuleModel.
		/// </summary>
		public ShippinRuleViewData(ISCXShippingRuleModel scxShippingRuleModel) : this(scxShippingRuleModel.ShippingRuleKey, scxShippingRuleModel.Name)
		{
			ScxShippingRuleModel = scxShippingRuleModel;
		}

		public ISCXShippingRuleModel ScxShippingRuleModel { get; }

		/// <summary>
		/// Builds a placeholder with a null key and a localized name, for representing "no shipping
		/// rule" in a list.
		/// </summary>
		public static ShippinRuleViewData CreateEmptyItem() => new ShippinRuleViewData(null, Properties.VerkaufswegeResources.EmptyViewData_EmptyShippinRule);
	}
}
