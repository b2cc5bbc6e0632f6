/*
 * Carries one eBay user account with its credentials, two option flags, the selected company, the
 * marketplaces offered to it and an environment value.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.Ebay
{
    public class EbayUserAccountDto
    {
        public EbayUserKey Key { get; set; }
        public string UserName { get; set; }
        public string EaUserName { get; set; }
        public string EaPassword { get; set; }

        public bool OptionNotAvailable { get; set; }
        public bool OptionUpdateStock { get; set; }
        public FirmaKey SelectedCompany { get; set; }
        /// <summary>
        /// Each marketplace entry carries its own Selected flag, so the choice is kept per site.
        /// </summary>
        public IEnumerable<EbayUserMarketplaceDto> MarketplaceDtos { get; set; }

        public EbayUserEnvironment Environment { get; set; }
    }
}
