namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// A tax rate the shop knows.
/// </summary>
public interface IConnectorTaxrateModel
{
    decimal Value { get; }
}
