/*
 * Carries one eBay site offered to a user account, with its language, display name and a selection
 * flag.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Ebay
{
    public class EbayUserMarketplaceDto
    {
        public EbaySiteKey SiteKey { get; set; }
        public string Language { get; set; }
        public string DisplayName { get; set; }
        public bool Selected { get; set; }
    }
}
