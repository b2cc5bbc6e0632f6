namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

/// <summary>
/// Marks account types that need the multi shop feature.
/// </summary>
public interface INeedMultiShop
{
}
