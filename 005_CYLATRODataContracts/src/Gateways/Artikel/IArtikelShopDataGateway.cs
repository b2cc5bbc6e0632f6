/*
 * Switches a list of articles on or off for one shop; both methods report the outcome as a bool.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Artikel
{
    public interface IArtikelShopDataGateway
    {
        bool ActivateArtikelForShop(IList<ArtikelKey> artikelKeys, ShopKey shopKey);

        bool DeactivateArtikelForShop(IList<ArtikelKey> artikelKeys, ShopKey shopKey);
    }
}
