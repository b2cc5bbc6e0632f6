using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Nachschubliste;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Zustand;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    /// <summary>
    /// Data access for the mobile warehouse client's article queries, stocktaking log entries,
    /// supplier-order positions and condition (Zustand) variants. Paged methods take start as the
    /// number of records to skip and length as the maximum number returned.
    /// </summary>
    public interface IMobileArtikelDataGateway
    {
        /// <param name="searchKeyWord"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        List<MobileArtikelWithLagerbestandInfoDto> GetAllArtikelByKeyWord(string searchKeyWord, int start, int length);

        /// <summary>
        /// Returns list of artikel for given artikelspeicher
        /// </summary>
        /// <param name="artikelSpeicher"></param>
        /// <returns></returns>
        List<MobileArtikelWithLagerbestandInfoDto> GetArtikelByArtikelSpeicher(string artikelSpeicher);

        /// <summary>
        /// Get artikel by id
        /// </summary>
        /// <param name="artikelKey"></param>
        /// <returns></returns>
        MobileArtikelWithLagerbestandInfoDto GetArtikelById(ArtikelKey artikelKey);

        /// <summary>
        /// Get artikel list in artikelspeicher by artikel
        /// </summary>
        /// <param name="artikelKey"></param>
        /// <returns></returns>
        List<MobileArtikelSpeicherMitFaktorDto> GetArtikelSpeicherListByArtikel(ArtikelKey artikelKey);

        /// <summary>
        /// Gets all articles for one warelagerplatz
        /// </summary>
        /// <param name="warenLagerPlatzKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <param name="start">skip records</param>
        /// <param name="length">limit! max results</param>
        /// <returns></returns>
        List<MobileArtikelAufWarenLagerPlatzItem> GetAllArtikelAufWarenLagerPlatz(WarenLagerPlatzKey warenLagerPlatzKey, WarenlagerKey warenlagerKey, int start, int length);

        /// <summary>
        /// Get all artikel for warenlagerplatz (with keyword)
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="warenLagerPlatzKey"></param>
        /// <param name="searchKeyWord"></param>
        /// <param name="start">skip records</param>
        /// <param name="length">limit! max results</param>
        /// <returns></returns>
        List<MobileArtikelAufWarenLagerPlatzItem> GetAllArtikelByLagerPlatzAndKeyword(WarenlagerKey warenlagerKey, WarenLagerPlatzKey warenLagerPlatzKey, string searchKeyWord, int start, int length);

        /// <summary>
        /// GetAllArtikelWithZustandByLagerPlatz
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="warenlagerPlatzKey"></param>
        /// <returns></returns>
        List<MobileArtikelWithZustandAufWarenLagerPlatzItem> GetAllArtikelWithZustandByLagerPlatz(WarenlagerKey warenlagerKey, WarenLagerPlatzKey warenlagerPlatzKey, int start, int length);

        /// <summary>
        /// GetAllArtikelWithZustandByLagerPlatzAndArtikelNummer
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="warenLagerPlatzKey"></param>
        /// <returns></returns>
        List<MobileArtikelWithZustandAufWarenLagerPlatzItem> GetAllArtikelWithZustandByLagerPlatzAndArtikelNummer(WarenlagerKey warenlagerKey, WarenLagerPlatzKey warenLagerPlatzKey, string searchKeyWord, int start, int length);

        /// <summary>
        /// Query all artikel que were insertet for the given inventur und lagerplatz
        /// </summary>
        /// <param name="wmsInventurKey"></param>
        /// <param name="warenLagerPlatzKey"></param>
        /// <returns></returns>
        List<MobileArtikelInventurDto> GetAllArtikelByInventurAndLagerPlatz(WMSInventurKey wmsInventurKey, WarenLagerPlatzKey warenLagerPlatzKey);

        /// <summary>
        /// The update flag tells the gateway whether an existing log entry is being changed or a
        /// new one is being added. Both the counted input and the article record are passed, so the
        /// caller has to look up the article before calling.
        /// </summary>
        void AddArtikelToInventurLog(WarenLagerPlatzKey warenLagerPlatzKey, BenutzerKey benutzerKey, WMSInventurKey wmsInventurKey, WarenlagerKey warenlagerKey, MobileArtikelInventurDto eingabe, MobileArtikelWithLagerbestandInfoDto artikel, bool update);

        /// <summary>
        /// Entries are matched by article, batch (charge) and best-before date (mhd) as plain
        /// strings. Two entries that differ only in charge or mhd count as separate entries.
        /// </summary>
        MobileArtikelInventurDto GetArtikelInInventurLog(WMSInventurKey wmsInventurKey, WarenLagerPlatzKey warenLagerPlatzKey, string artikel, string charge, string mhd);

        /// <summary>
        /// Paged the same way as the other lookups: start records are skipped and at most length
        /// are returned.
        /// </summary>
        List<MobileArtikelInBox> GetAllArtikelInBox(BoxPlatzKey boxPlatzKey, WarenlagerKey warenlagerKey, int start, int length);

        /// <summary>
        /// Details are requested for one language id. The result is a list, so an article can come
        /// back with more than one entry.
        /// </summary>
        List<MobileArtikelDetailDto> GetArtikelDetails(ArtikelKey artikelKey, int languageId);

        /// <summary>
        /// The bool reports whether the change was applied. Callers should check it rather than
        /// expect an exception.
        /// </summary>
        bool ChangeArtikelDetails(ArtikelKey artikelKey, MobileArtikelDetailDto artikelDetail);

        /// <summary>
        /// The entry to delete is identified by stocktake, storage location, article, charge and
        /// mhd together, using the same matching as GetArtikelInInventurLog.
        /// </summary>
        bool DeleteArtikelFromInventurAndLagerPlatz(WMSInventurKey wmsInventurKey,
                                                    WarenLagerPlatzKey warenLagerPlatzKey,
                                                    ArtikelKey artikelKey,
                                                    string charge,
                                                    string mhd);

        /// <summary>
        /// Find all artikel on Nachschubliste
        /// </summary>
        /// <returns></returns>
        List<MobileArtikelAufNachschubliste> FindAllArtikelAufNachschubliste(WarenLagerPlatzKey startWarenLagerPlatzKey, WarenlagerKey warenlagerKey, MobileNachschublisteType mobileNachschublisteType, MobileNachschubSortierung nachschubSortierung, MobileSortDirection nachschubDirection, bool fifo);

        /// <summary>
        /// Takes no parameters and is not paged, so it covers every article storage entry that
        /// carries an mhd or a charge.
        /// </summary>
        List<MobileArtikelSpeicherMitMhdChargeDto> GetAllMhdOrChargeArtikel();

        /// <summary>
        /// Open and already warehoused positions are read through separate methods. Each can be
        /// called for a single order or for all open orders of a supplier.
        /// </summary>
        List<MobileArtikelFromBestellungDto> FindAllOpenArtikelFromBestellung(LieferantenBestellungKey lieferantenBestellungKey, WarenlagerKey warenlagerKey, string searchKeyWord, int start, int length);

        List<MobileArtikelWarehousedDto> FindAllWarehousedArtikelFromBestellung(LieferantenBestellungKey lieferantenBestellungKey, WarenlagerKey warenlagerKey, int start, int length);

        /// <summary>
        /// Same result type as the single-order lookup, but it covers all open orders of the
        /// supplier. An optional search keyword narrows the result.
        /// </summary>
        List<MobileArtikelFromBestellungDto> FindAllOpenArtikelFromOpenBestellungenByLieferant(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, string searchKeyWord, int start, int length);

        List<MobileArtikelWarehousedDto> FindAllWarehousedArtikelFromOpenBestellungenByLieferant(LieferantKey lieferantKey, WarenlagerKey warenlagerKey, int start, int length);
        /// <summary>
        /// Get all available mhd/charge on platz
        /// </summary>
        /// <param name="warenLagerPlatzKey"></param>
        /// <param name="artikelKey"></param>
        /// <returns></returns>
        List<MobileMhdChargeDto> GetAllAvailableMhdAndCharge(WarenLagerPlatzKey warenLagerPlatzKey, ArtikelKey artikelKey, bool withReserviert = false);

        /// <summary>
        /// Looks up the child article that exists for a main article in a given condition.
        /// </summary>
        MobileArtikelForZustandDto GetKindartikel(ArtikelKey hauptartikelKey, ZustandKey artikelZustandKey);

        /// <summary>
        /// CreateCloneForZustand
        /// </summary>
        /// <param name="zustand"></param>
        /// <param name="newArtNr"></param>
        /// <returns></returns>
        MobileArtikelForZustandDto CreateCloneForZustand(MobileZustandAllInfoDto zustand, string newArtNr, ArtikelKey hauptartikelKey, ArtikelKey vaterartikelKey = null);

        /// <summary>
        /// GetArtikelForZustandById
        /// </summary>
        /// <param name="artikelKey"></param>
        /// <returns></returns>
        MobileArtikelForZustandDto GetArtikelForZustandById(ArtikelKey artikelKey);

        /// <summary>
        /// Looks up a condition article by article number. It can be used to check whether a new
        /// article number is already taken before calling CreateCloneForZustand.
        /// </summary>
        MobileArtikelForZustandDto GetArtikelForZustandByNummer(string newArtNr);

        /// <summary>
        /// Condition article lookup using the condition, the main article and the condition article
        /// key together.
        /// </summary>
        MobileArtikelForZustandDto GetZustandArtikelFromList(ZustandKey artikelZustandKey, ArtikelKey hauptartikelKey, ArtikelKey zustandArtikelKey);

        /// <summary>
        /// IsArtikelLieferantArtikel
        /// </summary>
        /// <param name="artikelKey"></param>
        /// <param name="lieferantKey"></param>
        /// <returns></returns>
        bool IsArtikelLieferantArtikel(ArtikelKey artikelKey, LieferantKey lieferantKey);

        /// <summary>
        /// AddArtikelLieferantArtikel
        /// </summary>
        /// <param name="artikelKey"></param>
        /// <param name="lieferantKey"></param>
        /// <returns></returns>
        bool AddArtikelLieferantArtikel(ArtikelKey artikelKey, LieferantKey lieferantKey);
    }
}
