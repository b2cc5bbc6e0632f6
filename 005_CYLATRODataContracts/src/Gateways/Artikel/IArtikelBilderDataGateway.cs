/*
 * Copies the pictures of a list of articles into a destination shop for one platform, taking them
 * either from a source shop or from an eBay user, and lists the available adoption sources as
 * DTOs.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Artikel;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Artikel
{
    public interface IArtikelBilderDataGateway
    {
        void AdoptPicturesFromShop(IEnumerable<ArtikelKey> artikelKeys, ShopKey sourceShopKey, ShopKey destinationShopKey, PlattformKey plattformKey);

        void AdoptPicturesFromEbay(IEnumerable<ArtikelKey> artikelKeys, EbayUserKey ebayUserKey, ShopKey destinationShopKey, PlattformKey plattformKey);
        IEnumerable<PictureAdoptionSourceDto> GetAvailablePictureAdoptionSources();
    }
}
