using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// A language of the shop.
/// </summary>
public interface IShopAccountSprache : IShopAccountKeyValueBase<SpracheKey>
{
}
