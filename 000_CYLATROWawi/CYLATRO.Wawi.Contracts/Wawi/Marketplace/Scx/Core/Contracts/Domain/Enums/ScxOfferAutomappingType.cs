namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;

/// <summary>
/// By which value offers of the marketplace are matched to articles.
/// </summary>
public enum ScxOfferAutomappingType : byte
{
    Sku,
    Barcode,
    InternalId,
}
