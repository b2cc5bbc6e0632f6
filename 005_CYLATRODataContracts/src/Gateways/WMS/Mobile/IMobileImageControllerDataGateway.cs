/*
 * Declares two image queries per ArtikelKey: one returns every MobileImageDto as a list, and the
 * other returns a single entry.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Image;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileImageControllerDataGateway
    {
        List<MobileImageDto> GetAllImagesByArtikel(ArtikelKey artikelKey);
        MobileImageDto GetImageByArtikel(ArtikelKey artikelKey);
    }
}
