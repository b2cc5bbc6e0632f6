namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// A feature the connector reports for the shop.
/// </summary>
public interface IConnectorFeatureModel
{
    string Name { get; }

    bool IsAktive { get; }
}
