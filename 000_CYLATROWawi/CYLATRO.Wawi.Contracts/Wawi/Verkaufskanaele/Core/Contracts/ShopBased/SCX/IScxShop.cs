using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// A shop of the SCX hub and its seller.
/// </summary>
public interface IScxShop
{
    ShopKey ShopId { get; }

    string SellerId { get; }

    bool Deleted { get; }
}
