/*
 * Holds what an SCX marketplace channel supports, as ScxAccountFactory fills it from SCX.tChannel.
 * It is a plain settable data holder with no change tracking.
 */
using CYLATRO.Wawi.Marketplace.Scx.SellerApi.Types.Contracts.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>What the account's marketplace channel supports (SCX.tChannel).</summary>
    public sealed class ScxChannelFeatures : IScxChannelFeatureModel
    {
        public string ChannelName { get; set; }
        public bool VariationsSupported { get; set; }
        public bool QuantityPriceSupported { get; set; }
        public ScxInvoiceDocumentTransferType InvoiceDocumentTransfer { get; set; }
        public bool ReturnTrackingRequired { get; set; }
        public bool AllowCombineOrders { get; set; }
        /// <summary>
        /// Starts as an empty sequence, so readers get no null when it is never set.
        /// </summary>
        public IEnumerable<string> SupportedMarketplaces { get; set; } = Enumerable.Empty<string>();
    }
}
