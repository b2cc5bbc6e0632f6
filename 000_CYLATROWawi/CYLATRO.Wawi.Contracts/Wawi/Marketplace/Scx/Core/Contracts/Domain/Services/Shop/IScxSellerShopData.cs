namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

/// <summary>
/// The program's side of an SCX shop.
/// </summary>
public interface IScxSellerShopData
{
    string Name { get; }

    bool Active { get; }
}
