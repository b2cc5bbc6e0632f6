using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// A language of the shop and whether it is assigned.
/// </summary>
public interface IConnectorLanguageModel
{
    SpracheKey LanguageKey { get; }

    string Name { get; }

    bool IsDefault { get; }

    bool IsSelected { get; }
}
