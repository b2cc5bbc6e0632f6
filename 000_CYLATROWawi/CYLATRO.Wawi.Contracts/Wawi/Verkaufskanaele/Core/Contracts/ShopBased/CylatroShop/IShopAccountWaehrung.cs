using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// A currency of the shop.
/// </summary>
public interface IShopAccountWaehrung : IShopAccountKeyValueBase<WaehrungKey>
{
}
