/*
 * Declares article queries for the mobile warehouse client. The keyword and storage-place searches
 * page their results with a start/length pair, while the inventory lookups return whole lists.
 * Inventory entries can be added and deleted by the keys of the inventory, the storage place and
 * the article.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileArtikelControllerDataGateway
    {
        List<MobileArtikelDto> GetAllArtikelByKeyWord(string searchKeyWord, int start, int length);

        /// <summary>
        /// Takes the WarenLagerPlatzKey before the WarenlagerKey, which is the reverse of
        /// GetAllArtikelByLagerPlatzAndKeyword below, so arguments must follow each signature's own
        /// order.
        /// </summary>
        List<MobileArtikelAufWarenLagerPlatzItem> GetAllArtikelAufWarenLagerPlatz(WarenLagerPlatzKey warenLagerPlatzKey,
            WarenlagerKey warenlagerKey, int start, int length);

        List<MobileArtikelAufWarenLagerPlatzItem> GetAllArtikelByLagerPlatzAndKeyword(WarenlagerKey warenlagerKey,
            WarenLagerPlatzKey warenLagerPlatzKey, string searchKeyWord, int start, int length);

        /// <summary>
        /// Has no start or length, so unlike the keyword searches it returns the full list for the
        /// inventory and storage place.
        /// </summary>
        List<MobileArtikelInventurDto> GetAllArtikelByInventurAndLagerPlatz(WMSInventurKey wmsInventurKey,
            WarenLagerPlatzKey warenLagerPlatzKey);

        MobileArtikelInventurDto AddArtikelToInventurAndLagerPlatz(WMSInventurKey wmsInventurKey,
            WarenLagerPlatzKey warenLagerPlatzKey,
            MobileArtikelInventurDto artikel, BenutzerKey benutzerKey, WarenlagerKey warenlagerKey);

        List<MobileArtikelInBox> GetAllArtikelInBox(BoxPlatzKey boxPlatzKey, WarenlagerKey warenlagerKey);
        List<KeyValuePair<string, string>> GetArtikelDetails(ArtikelKey artikelKey);
        /// <summary>
        /// Besides the inventory, place and article keys, the charge and mhd strings also select
        /// which entry to delete; the bool is the only outcome reported.
        /// </summary>
        bool DeleteArtikelFromInventurAndLagerPlatz(WMSInventurKey wmsInventurKey, WarenLagerPlatzKey warenLagerPlatzKey,
            ArtikelKey artikelKey, string charge, string mhd);
    }
}
