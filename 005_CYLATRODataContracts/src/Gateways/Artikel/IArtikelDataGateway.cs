/*
 * Read access to article data keyed by ArtikelKey; eight of its eleven methods take a collection
 * of keys rather than a single one. KindVonVaterLoesen returns void and so is the one method that
 * hands back no data.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Artikel;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Artikel
{
    public interface IArtikelDataGateway
    {
        IEnumerable<ArtikelInfoDto> GetMultipleArtikelInfo(IList<ArtikelKey> artikelKeys);
        ArtikelInfoDto GetArtikelInfo(ArtikelKey artikelKey);

        List<ShopKey> GetShopKeysForArtikel(ArtikelKey artikelKey);

        string GetArtikelBezeichnung(ArtikelKey artikelKey, SpracheKey spracheKey);

        IEnumerable<ArtikelSeriennummerDto> GetSeriennummern(IEnumerable<ArtikelKey> artikelKey);

        IEnumerable<ArtikelVariationDto> GetVariationen(IEnumerable<ArtikelKey> artikelKeys);

        void KindVonVaterLoesen(IEnumerable<ArtikelKey> kindArtikelKeys);

        List<ArtikelAmazonPlattformAsinDto> GetArtikelAmazonPlattformAsins(IList<ArtikelKey> artikelKeys);

        List<ArtikelShopKey> GetArtikelShops(IEnumerable<ArtikelKey> artikelKeys);

        IEnumerable<ArtikelKey> GetVarkombiChildsFor(IEnumerable<ArtikelKey> artikelSetToChange);
        /// <summary>
        /// maxSetSize defaults to 500; as an optional parameter its default is compiled into each
        /// calling assembly, so changing it needs callers rebuilt.
        /// </summary>
        IDictionary<ArtikelKey, IList<KategorieKey>> GetKategorienForArtikel(IList<ArtikelKey> artikelKeys,
            int maxSetSize = 500);
    }
}
