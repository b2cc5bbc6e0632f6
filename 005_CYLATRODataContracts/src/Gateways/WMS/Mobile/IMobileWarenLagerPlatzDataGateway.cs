/*
 * Declares lookups and updates for places within one Warenlager: by name, key, keyword or Artikel,
 * in an Inventur context, and for Kommissionierwagen, Umlagerungs and Wareneingangs places. Five
 * list methods take start and length ints. The Umlagerungs, Kommissionierwagen and Wareneingangs
 * lists take neither.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenLagerPlatzDataGateway
    {
        /// <summary>
        /// start and length are plain ints, for example 0 and 20, and the signature does not state
        /// whether start counts rows or pages.
        /// </summary>
        List<MobileWarenLagerPlatzVorschlagDto> GetAllEmptyWarenLagerPlatz(ArtikelKey artikelKey, WarenlagerKey warenlagerKey, int start, int length);

        List<MobileWarenLagerPlatzVorschlagDto> GetAllAssignedWarenLagerPlatz(ArtikelKey artikelKey, WarenlagerKey warenlagerKey, int start, int length);

        MobileWarenLagerPlatzDto GetWarenLagerPlatzByName(WarenlagerKey warenlagerKey, string warenLagePlatzName);

        MobileWarenLagerPlatzDto GetWawiStandardWarenLagerPlatz(WarenlagerKey warenlagerKey);

        bool HasWarenLagerPlatzBestand(WarenlagerKey warenlagerKey, WarenLagerPlatzKey warenLagerPlatzKey);

        List<MobileWarenLagerPlatzDto> GetWarenLagerPlatzByKeyword(WarenlagerKey warenlagerKey, string keyword, int start, int length);

        MobileWarenLagerPlatzAllInfoDto GetWarenLagerPlatzById(WarenlagerKey warenlagerKey,
                                                               WarenLagerPlatzKey warenLagerPlatzKey);

        /// <summary>
        /// This and the next two Inventur lookups mirror the plain ones: a list, a lookup by name
        /// and a lookup by key. Each also takes a WMSInventurKey.
        /// </summary>
        List<MobileWarenLagerPlatzInventurDto> GetAllWarenLagerPlatzByInventur(WarenlagerKey warenlagerKey,
                                                                               WMSInventurKey inventurKey, int start, int length);

        MobileWarenLagerPlatzInventurDto GetWarenLagerPlatzByNameAndInventur(WarenlagerKey warenlagerKey,
                                                                             WMSInventurKey inventurKey, string name);

        MobileWarenLagerPlatzInventurDto GetWarenLagerPlatzByIdAndInventur(WarenlagerKey warenlagerKey, WMSInventurKey inventurKey, WarenLagerPlatzKey warenLagerPlatzKey);

        List<MobileWarenLagerPlatzArtikelDto> GetAllLagerPlatzMitArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey, int start, int length);

        void SetWarenLagerPlatzEmptyByInventur(BenutzerKey benutzerKey,
                                               WarenlagerKey warenlagerKey, WMSInventurKey wmsInventurKey,
                                               WarenLagerPlatzKey warenLagerPlatzKey);

        List<MobileWarenLagerPlatzWithMengeDto> GetAllUmlagerungsPlatz(WarenlagerKey warenlagerKey);

        MobileWarenLagerPlatzWithMengeDto GetUmlagerungsPlatz(WarenlagerKey warenlagerKey, string name);

        /// <summary>
        /// Finds a Kommissionierwagen by name, while the next overload finds one by
        /// WarenLagerPlatzKey. Both search within a Warenlager.
        /// </summary>
        MobileKommissionierwagenDto GetKommissionierwagen(WarenlagerKey warenlagerKey, string name);

        MobileKommissionierwagenDto GetKommissionierwagen(WarenlagerKey warenlagerKey, WarenLagerPlatzKey kommissionierwagenKey);

        List<MobileKommissionierwagenDto> GetAllKommissionierwagen(WarenlagerKey warenlagerKey);

        List<MobileWarenLagerPlatzWithMengeDto> GetAllWarenEingangsPlatz(WarenlagerKey warenlagerKey);
        MobileWarenLagerPlatzWithMengeDto GetWarenEingangsPlatz(WarenlagerKey warenlagerKey, string name);
        /// <summary>
        /// Unlike SetWarenLagerPlatzEmptyByInventur, which returns void, this Inventur update
        /// returns a bool. Its name contains an umlaut that callers must spell exactly.
        /// </summary>
        bool SetWarenLagerPlatzGezählt(WarenlagerKey warenlagerKey, WMSInventurKey wmsInventurKey, WarenLagerPlatzKey warenLagerPlatzKey);
    }
}
