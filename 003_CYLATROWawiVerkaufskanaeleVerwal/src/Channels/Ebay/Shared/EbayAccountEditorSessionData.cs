/*
 * Holds the lookup lists for an eBay account editor session, loaded from two gateways: the
 * available companies and the default eBay marketplaces. Both stay null until RefreshAll runs, and
 * each call replaces both lists.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.TransferObjects.Ebay;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Gateways.Vertriebswege;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay.Shared
{
    internal class EbayAccountEditorSessionData
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IEbayUserDataGateway _ebayUserDataGateway;

        public EbayAccountEditorSessionData(
            ICommonSelectorDataGateway commonSelectorDataGateway,
            IEbayUserDataGateway ebayUserDataGateway)
        {
            _commonSelectorDataGateway = commonSelectorDataGateway;
            _ebayUserDataGateway = ebayUserDataGateway;
        }

        public void RefreshAll()
        {
            // Companies are copied into a list so they can be exposed as IReadOnlyList; the sites
            // are kept as the gateway returned them.
            AvailableFirmen = _commonSelectorDataGateway.GetAvailableFirmen().ToList();
            AvailableSites = _ebayUserDataGateway.GetDefaultEbayUserMarketplaces();
        }

        public IReadOnlyList<FirmaDto> AvailableFirmen { get; private set; }

        /// <summary>
        /// Unlike AvailableFirmen, this has a public setter, so callers can replace the site list
        /// outside RefreshAll.
        /// </summary>
        public IEnumerable<EbayUserMarketplaceDto> AvailableSites { get; set; }
    }
}
