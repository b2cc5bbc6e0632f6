using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    /// <summary>
    /// Data access for boxes and load carriers (LHM): lookups, swapping, repacking and picking-cart
    /// status.
    /// </summary>
    public interface IMobileBoxPlatzDataGateway
    {
        /// <summary>
        /// GetBoxById
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="boxPlatzKey"></param>
        /// <returns></returns>
        MobileBoxPlatzAllInfoDto GetBoxById(WarenlagerKey warenlagerKey, BoxPlatzKey boxPlatzKey);

        /// <summary>
        /// GetAuftragByBox
        /// </summary>
        /// <param name="boxPlatzKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        AuftragKey GetAuftragByBox(BoxPlatzKey boxPlatzKey, WarenlagerKey warenlagerKey);

        ///<summary>
        ///GetAllBoxenMitArtikel
        ///</summary>
        /// <param name="artikelKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        List<MobileBoxPlatzArtikelDto> GetAllBoxenMitArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey, int start, int length);

        /// <summary>
        /// Get all available boxes by keyword
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="keyword"></param>
        /// <param name="type"></param>
        /// <param name="start">skip records</param>
        /// <param name="length">limit! max results</param>
        /// <returns></returns>
        List<MobileBoxPlatzDto> GetBoxByKeyword(WarenlagerKey warenlagerKey, string keyword, int type, int start, int length);

        /// <summary>
        /// GetBoxByName
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        MobileBoxPlatzDto GetBoxByName(WarenlagerKey warenlagerKey, string name, int type);

        /// <summary>
        /// Get all available boxes for given warenlagerplatz
        /// </summary>
        /// <param name="warenlagerPlatzKey"></param>
        /// <returns></returns>
        List<MobileBoxPlatzDto> GetBoxenByWarenLagerPlatz(WarenLagerPlatzKey warenlagerPlatzKey);

        /// <summary>
        /// GetBoxenInfoForLagerPlatz
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <param name="warenlagerPlatzKey"></param>
        /// <returns></returns>
        List<MobileBoxPlatzAllInfoDto> GetBoxenInfoForLagerPlatz(WarenlagerKey warenlagerKey, WarenLagerPlatzKey warenlagerPlatzKey);

        /// <summary>
        /// BoxenTauschen
        /// </summary>
        /// <param name="lhmQuelleKey"></param>
        /// <param name="lhmZielKey"></param>
        /// <returns></returns>
        MobileBoxenTauschenResultDto BoxenTauschen(BoxPlatzKey lhmQuelleKey, BoxPlatzKey lhmZielKey);

        /// <summary>
        /// Packt Artikel von einer Kommissionierbox in eine Versandbox
        /// </summary>
        /// <param name="kommisionierBoxKey"></param>
        /// <param name="versandBoxKey"></param>
        /// <param name="benutzerKey"></param>
        /// <returns></returns>
        bool BoxUmpacken(BoxPlatzKey kommisionierBoxKey, BoxPlatzKey versandBoxKey, BenutzerKey benutzerKey);

        /// <summary>
        /// Returns list of picked boxes (Kommisionierbox, Versandbox) in kommisionierwagen
        /// </summary>
        /// <param name="kommisionierwagenKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <param name="benutzerKey"></param>
        /// <returns></returns>
        List<MobileBoxPlatzUmlagernDto> GetBoxUmpackenListe(WarenLagerPlatzKey kommisionierwagenKey, WarenlagerKey warenlagerKey, BenutzerKey benutzerKey);

        /// <summary>
        /// SetAllNotDoneLhmStatus
        /// </summary>
        /// <param name="kommissionierwagenKey"></param>
        void SetAllNotDoneLhmStatus(WarenLagerPlatzKey kommissionierwagenKey);

        /// <summary>
        /// GetBox
        /// </summary>
        /// <param name="auftragKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <param name="artikelAttributeBeachten"></param>
        /// <returns></returns>
        BoxPlatzKey GetBox(AuftragKey auftragKey, WarenlagerKey warenlagerKey, int artikelAttributeBeachten);

        /// <summary>
        /// Get all available easyship boxes for given warenlager (single articles only)
        /// </summary>
        /// <param name="picklisteKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        BoxPlatzKey GetEasyShippingBox(PicklisteKey picklisteKey, WarenlagerKey warenlagerKey);
    }
}
