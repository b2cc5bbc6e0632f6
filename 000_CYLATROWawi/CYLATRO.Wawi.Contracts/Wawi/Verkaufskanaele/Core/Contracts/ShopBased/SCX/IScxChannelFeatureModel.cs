using CYLATRO.Wawi.Marketplace.Scx.SellerApi.Types.Contracts.Enums;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// What the marketplace channel supports.
/// </summary>
public interface IScxChannelFeatureModel
{
    string ChannelName { get; }

    bool VariationsSupported { get; }

    bool QuantityPriceSupported { get; }

    ScxInvoiceDocumentTransferType InvoiceDocumentTransfer { get; }

    bool ReturnTrackingRequired { get; }

    bool AllowCombineOrders { get; }

    /// <summary>ISO codes of the countries the channel sells in.</summary>
    IEnumerable<string> SupportedMarketplaces { get; }
}
