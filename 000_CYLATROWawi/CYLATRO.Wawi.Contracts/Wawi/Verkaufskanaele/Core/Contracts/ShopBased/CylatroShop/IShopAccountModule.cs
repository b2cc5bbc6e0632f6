namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// A module activated in the shop with its licence key.
/// </summary>
public interface IShopAccountModule
{
    string Id { get; }

    string Name { get; }

    string Lizenzkey { get; }
}
