using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// What the program's data knows about a web shop.
/// </summary>
public interface IShopAccountService
{
    /// <summary>The number of customers of the shop in the customer group.</summary>
    int GetCountCustomerIds(ShopKey shopKey, KundenGruppeKey kundenGruppeKey);

    /// <summary>The shop has sent orders.</summary>
    bool AnyInetBestellungen(ShopKey shopKey);

    /// <summary>Deletes the link between the program's data and the shop.</summary>
    void ResetShop(ShopKey shopKey);
}
