using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// The account of a third-party shop connected through the connector, with its assignments of
/// currencies, languages, customer groups, features, synchronisation settings and tax rates.
/// </summary>
public interface IConnectorAccount : IVerkaufskanalAccount, IHasCredentials
{
    string ShopUrl { get; }

    FirmaKey CompanyKey { get; set; }

    /// <summary>Transfer to the shop is locked.</summary>
    bool IsLocked { get; }

    /// <summary>Null while the connection was never tested.</summary>
    bool? IsAuthentificationValid { get; }

    bool CanEditServerDaten { get; }

    /// <summary>Added in this session, not saved yet.</summary>
    bool IsAdded { get; }

    bool IsTemporary { get; }

    /// <summary>The shop connects through the older connector kind.</summary>
    bool IsOldConnector { get; }

    /// <summary>The web shop the older connector took over.</summary>
    ShopKey OldConnectorWebShopKey { get; set; }

    IEnumerable<IConnectorCurrencyModel> Currencies { get; }

    IEnumerable<IConnectorLanguageModel> Languages { get; }

    IEnumerable<IConnectorCustomerGroupModel> CustomerGroups { get; }

    IEnumerable<IConnectorFeatureModel> Features { get; }

    IEnumerable<IConnectorSynchronisationSettingModel> SynchronisationSettings { get; }

    IEnumerable<IConnectorTaxrateModel> Taxrates { get; }

    /// <summary>Raises the change notification of a property that depends on others.</summary>
    void UpdateProperty(string propertyName);
}
