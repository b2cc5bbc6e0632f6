namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

/// <summary>
/// A shop of the program as the SCX hub reloaded it, with its SCX side.
/// </summary>
public interface IScxSellerShop
{
    IScxSellerShopData Shop { get; }

    CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX.IScxShop ShopScx { get; }
}
