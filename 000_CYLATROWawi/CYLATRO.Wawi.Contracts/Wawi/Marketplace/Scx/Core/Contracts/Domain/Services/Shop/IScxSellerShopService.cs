namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

/// <summary>
/// The seller's shops at the SCX hub.
/// </summary>
public interface IScxSellerShopService
{
    /// <summary>The seller's marketplace is also bound to another program.</summary>
    bool ThirdPartyBindingExists();
}
