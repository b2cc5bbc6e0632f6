using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// The account of a web shop: its web server data, licence, modules and the customer groups,
/// languages and currencies it offers.
/// </summary>
public interface IShopAccount : IVerkaufskanalAccount, IHasCredentials
{
    ShopKey ShopKey { get; }

    string ShopUrl { get; set; }

    string ShopLoginName { get; set; }

    string ShopPassword { get; set; }

    FirmaKey CompanyKey { get; set; }

    ShopApiKey Lizenz { get; }

    /// <summary>Null while the connection was never tested.</summary>
    bool? IsAuthentificationValid { get; }

    bool CanEditServerDaten { get; }

    /// <summary>Added in this session, not saved yet.</summary>
    bool IsAdded { get; }

    /// <summary>The shop's licence is not part of the customer account.</summary>
    bool IsLizenzNotInKundenkonto { get; set; }

    IEnumerable<IShopAccountKundengruppe> Kundengruppen { get; }

    IEnumerable<IShopAccountModule> Module { get; }

    IEnumerable<IShopAccountSprache> Sprachen { get; }

    IEnumerable<IShopAccountWaehrung> Waehrungen { get; }

    /// <summary>Raises the change notification of a property that depends on others.</summary>
    void UpdateProperty(string propertyName);
}
