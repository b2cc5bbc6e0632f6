/*
 * Builds the feature rows shown for the current SCX account's channel feature list. Each of six
 * channel features becomes one row, and each row carries a supported flag.
 * CreateChannelFeatureViewData uses that flag to choose between two HeaderContentPair wordings,
 * one for "supported" and one for "not supported". Several content texts are formatted with the
 * channel name. The finished list is sorted so that supported features come before unsupported
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Marketplace.Scx.SellerApi.Types.Contracts.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;

/// <summary>
/// The scx channel feature view data source
/// </summary>
/// <seealso cref="SimpleAccountDataSource{CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX.IScxAccount,CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData.ScxChannelFeatureViewData}" />
internal class ScxChannelFeatureViewDataSource : SimpleAccountDataSource<IScxAccount, ScxChannelFeatureViewData>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ScxChannelFeatureViewDataSource"/> class.
    /// </summary>
    /// <param name="getAccountFunction">The get account function.</param>
    public ScxChannelFeatureViewDataSource(Func<IScxAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    /// <summary>
    /// Called when [fetch data].
    /// </summary>
    /// <returns>
    /// Task with the result.
    /// </returns>
    protected override IEnumerable<ScxChannelFeatureViewData> OnFetchData()
    {
        // The pattern binds channelFeature only when both the account and its feature list are
        // non-null. If either is null, the method returns early instead of throwing on the
        // property reads below.
        if (!(this.CurrentAccount?.ScxChannelFeatureList is { } channelFeature))
        {
            // An empty collection, not null, is returned here, the same as the non-null list
            // returned on the normal path.
            return [];
        }

        // Each of the six Add calls below appends exactly one row, so a non-empty result always
        // has six entries, one per feature.
        var result = new List<ScxChannelFeatureViewData>();
        // The channel name is read once and passed to string.Format for the content texts of the
        // invoice, return tracking and combine orders rows. The variation and quantity price texts
        // are used without formatting.
        var channelName = channelFeature.ChannelName;

        // Variation support is a plain boolean on the feature list, so it goes straight into the
        // supported flag.
        result.Add(this.CreateChannelFeatureViewData(
            channelFeature.VariationsSupported,
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_VariationsHeader, Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_VariationsContent),
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoVariationsHeader, Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoVariationsContent)));

        result.Add(this.CreateChannelFeatureViewData(
            channelFeature.QuantityPriceSupported,
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_QuantityPriceHeader, Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_QuantityPriceContent),
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoQuantityPriceHeader, Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoQuantityPriceContent)));

        // The two invoice rows compare the same InvoiceDocumentTransfer value against Seller and
        // against Channel, so at most one of them can be marked supported. A value that is neither
        // leaves both rows showing their unsupported wording.
        result.Add(this.CreateChannelFeatureViewData(
            channelFeature.InvoiceDocumentTransfer == ScxInvoiceDocumentTransferType.Seller,
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromSellerHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromSellerContent, channelName)),
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromSellerHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromSellerContent, channelName))));

        // This row is supported only when invoices are transferred by the channel, which is the
        // opposite case to the seller row above.
        result.Add(this.CreateChannelFeatureViewData(
            channelFeature.InvoiceDocumentTransfer == ScxInvoiceDocumentTransferType.Channel,
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromChannelHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_InvoiceDocumentTransferFromChannelContent, channelName)),
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromChannelHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoInvoiceDocumentTransferFromChannelContent, channelName))));

        // Return tracking counts as a supported feature when the channel requires it, so a
        // required tracking number shows the supported wording.
        result.Add(this.CreateChannelFeatureViewData(
            channelFeature.ReturnTrackingRequired,
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_ReturnTrackingHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_ReturnTrackingContent, channelName)),
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoReturnTrackingHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoReturnTrackingContent, channelName))));

        result.Add(this.CreateChannelFeatureViewData(
            channelFeature.AllowCombineOrders,
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_CombineOrdersHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_CombineOrdersContent, channelName)),
            new HeaderContentPair(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoCombineOrdersHeader, string.Format(Properties.VerkaufswegeResources.SCXAccountEditorView_ChannelFeature_NoCombineOrdersContent, channelName))));

        // OrderByDescending on a bool puts true before false, and ThenBy sorts each group by the
        // header text that was chosen. For example, if only quantity price and combine orders are
        // supported, those two rows come first, ordered by their headers, followed by the four
        // unsupported rows. Because the headers come from resources, the order within each group
        // follows the localized text. ToList builds the sorted list once, so enumerating the
        // result again does not sort it again.
        return result
            .OrderByDescending(f => f.Supported)
            .ThenBy(f => f.Header)
            .ToList();
    }

    /// <summary>
    /// Creates the channel feature view data.
    /// </summary>
    /// <param name="supported">if set to <c>true</c> [supported].</param>
    /// <param name="supportedFeatureWordings">The supported feature wordings.</param>
    /// <param name="unsupportedFeatureWordings">The unsupported feature wordings.</param>
    /// <returns>
    /// <see cref="ScxChannelFeatureViewData" />.
    /// </returns>
    private ScxChannelFeatureViewData CreateChannelFeatureViewData(
        bool supported,
        HeaderContentPair supportedFeatureWordings,
        HeaderContentPair unsupportedFeatureWordings) => new(supported
        ? supportedFeatureWordings.Header
        : unsupportedFeatureWordings.Header, supported
            ? supportedFeatureWordings.Content
            : unsupportedFeatureWordings.Content, supported);

    /// <summary>
    /// The header content pair
    /// </summary>
    private class HeaderContentPair
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderContentPair"/> class.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="content">The content.</param>
        public HeaderContentPair(string header, string content)
        {
            // The header and content strings are stored as given, with no check for null or empty
            // values.
            this.Header = header;
            this.Content = content;
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>
        /// The header.
        /// </value>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>
        /// The content.
        /// </value>
        public string Content { get; set; }
    }
}
