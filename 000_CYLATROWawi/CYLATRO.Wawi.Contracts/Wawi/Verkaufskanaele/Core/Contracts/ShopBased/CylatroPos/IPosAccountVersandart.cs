using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;

/// <summary>
/// A shipping method offered at a POS branch.
/// </summary>
public interface IPosAccountVersandart
{
    VersandartKey VersandartKey { get; }
}
