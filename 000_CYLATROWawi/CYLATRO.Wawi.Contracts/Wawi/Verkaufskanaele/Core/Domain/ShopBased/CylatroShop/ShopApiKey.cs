using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroShop;

/// <summary>
/// The licence key (API key) of a web shop; a shop without one is new.
/// </summary>
public sealed class ShopApiKey : IIdentityKey, IEquatable<ShopApiKey>
{
    public ShopApiKey(string apiKey)
    {
        ApiKey = apiKey;
    }

    public string ApiKey { get; }

    public bool IsNew() => string.IsNullOrWhiteSpace(ApiKey);

    public bool Equals(ShopApiKey other) => other is not null && string.Equals(ApiKey, other.ApiKey, StringComparison.Ordinal);

    public override bool Equals(object obj) => obj is ShopApiKey other && Equals(other);

    public override int GetHashCode() => ApiKey?.GetHashCode() ?? 0;

    public override string ToString() => ApiKey;
}
