using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

/// <summary>
/// A shop account by key and name.
/// </summary>
public interface ISimpleShopAccount
{
    ShopKey ShopKey { get; }

    string AccountName { get; }
}
