/*
 * Declares the mobile contract for article images: all images stored for one article, or a single
 * image of that article in a chosen size.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Image;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileImageDataGateway
    {
        /// <summary>
        /// GetAllImagesByArtikel
        /// </summary>
        /// <param name="artikelKey"></param>
        /// <returns></returns>
        List<MobileImageDto> GetAllImagesByArtikel(ArtikelKey artikelKey);

        /// <summary>
        /// When the caller omits size, MobileImageSize.Preview is used.
        /// </summary>
        MobileImageDto GetImageByArtikel(ArtikelKey artikelKey, MobileImageSize size = MobileImageSize.Preview);
    }
}
