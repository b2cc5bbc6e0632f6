namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// Maintenance of connector accounts in the program's data.
/// </summary>
public interface IConnectorAccountService
{
    /// <summary>Product features whose name is used twice (feature or variation name, article).</summary>
    IEnumerable<(string MerkmalBzw_Variationsname, string Artikel)> GetDuplicateProductFeatures();

    /// <summary>Forgets which of the program's data the shop's data was mapped to.</summary>
    void ClearShopMappings(IConnectorAccount account);

    /// <summary>Resets the web shop account the connector uses.</summary>
    void ResetConnectorAccount(IConnectorAccount account);
}
