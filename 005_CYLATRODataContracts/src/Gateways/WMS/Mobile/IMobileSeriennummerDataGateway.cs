/*
 * Declares one lookup that returns a list of MobileSeriennummerDto items for a given Artikel key
 * and Warenlager key.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileSeriennummerDataGateway
    {
        List<MobileSeriennummerDto> GetAllSeriennummerByArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey);
    }
}
