namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// An entry the shop offers (customer group, language, currency) and whether it is used and the
/// default.
/// </summary>
public interface IShopAccountKeyValueBase<out TKey>
{
    TKey Key { get; }

    string Name { get; }

    bool IsSelected { get; set; }

    bool IsDefault { get; set; }
}
