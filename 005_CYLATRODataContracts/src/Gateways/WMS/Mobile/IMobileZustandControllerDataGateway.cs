/*
 * Declares three Zustand lookups: a list for an Artikel, full info by ZustandKey, and Zustand
 * article data by Artikel key.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Zustand;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileZustandControllerDataGateway
    {
        List<MobileZustandDto> GetAllZustaende(ArtikelKey artikelKey);

        MobileZustandAllInfoDto GetZustand(ZustandKey zustandKey);

        MobileZustandArtikelDto GetZustandArtikel(ArtikelKey artikelKey);
    }
}
