/*
 * Reads eBay listing infos and users and deletes the templates of given items.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Ebay;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Ebay
{
	public interface IEbayDataGateway
	{
		/// <summary>
		/// The two overloads differ only in element type, so a bare null argument is ambiguous and
		/// will not compile without a cast.
		/// </summary>
		IEnumerable<EbayListingInfoDto> GetEbayListingInfos(IEnumerable<string> ebayItemIds);

		IEnumerable<EbayListingInfoDto> GetEbayListingInfos(IEnumerable<ArtikelKey> artikelKeys);

		void DeleteEbayVorlage(IEnumerable<EbayItemKey> selectedEbayItems);

		void ChangedEbayUser(EbayItemKey eBayItemKey, EbayUserKey eBayUserKey);

		IEnumerable<EbayUserDto> GetEbayUsers();
	}
}
