namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// The web shop accounts.
/// </summary>
public interface IShopAccountFactory : IVerkaufskanalAccountFactory<IShopAccount>
{
    IShopAccountService AccountService { get; }

    IShopAccountModule AddModule(IShopAccount account, string lizenzkey, string name, string version, bool isActive);

    /// <summary>Removes the module from the shop; false when the shop refused.</summary>
    bool RemoveModule(IShopAccount account, IShopAccountModule module);
}
