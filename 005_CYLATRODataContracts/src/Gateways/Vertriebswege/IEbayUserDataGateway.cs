using CYLATRO.Data.Contracts.TransferObjects.Ebay;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Vertriebswege
{
	public interface IEbayUserDataGateway
	{
		/// <summary>
		/// The marketplace sites offered to a new eBay account.
		/// </summary>
		IEnumerable<EbayUserMarketplaceDto> GetDefaultEbayUserMarketplaces();
	}
}
