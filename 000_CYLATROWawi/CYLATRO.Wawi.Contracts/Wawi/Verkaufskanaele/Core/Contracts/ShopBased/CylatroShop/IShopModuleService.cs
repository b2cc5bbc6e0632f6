namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// Activates modules in a web shop.
/// </summary>
public interface IShopModuleService
{
    /// <summary>Activates the module of the licence key in the shop; its name and version.</summary>
    (string ModuleName, string Version) ActivateModule(IShopAccount account, string license);
}
