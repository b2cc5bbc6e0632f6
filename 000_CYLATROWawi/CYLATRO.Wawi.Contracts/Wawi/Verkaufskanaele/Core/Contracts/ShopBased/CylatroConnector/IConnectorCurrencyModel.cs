using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// A currency of the shop and whether it is assigned.
/// </summary>
public interface IConnectorCurrencyModel
{
    WaehrungKey CurrencyKey { get; }

    string Name { get; }

    bool IsDefault { get; }

    bool IsSelected { get; }
}
