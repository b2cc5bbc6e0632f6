using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// A shipping rule of the marketplace and the program's shipping methods assigned to it, each
/// with the carrier id it sends when it is an own carrier.
/// </summary>
public interface ISCXShippingRuleModel
{
    ShippingRuleKey ShippingRuleKey { get; }

    string Name { get; }

    ICollection<VersandartKey> SelectedShippingRuleKeys { get; }

    string GetOwnCarrierId(VersandartKey versandartKey);

    void SetOwnCarrierId(VersandartKey versandartKey, string ownCarrierId);
}
