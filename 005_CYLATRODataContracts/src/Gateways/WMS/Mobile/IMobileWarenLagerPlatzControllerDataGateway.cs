/*
 * Declares storage-place queries scoped to a WarenlagerKey. Per-article suggestions are paged by
 * start and length. Single places are fetched by name or key, and inventory-related calls also
 * take a WMSInventurKey.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWarenLagerPlatzControllerDataGateway
    {
        /// <summary>
        /// start and length page the result, as in GetAllAssignedWarenLagerPlatz, so a caller
        /// fetches further suggestions by moving start.
        /// </summary>
        List<MobileWarenLagerPlatzVorschlagDto> GetAllEmptyWarenLagerPlatz(ArtikelKey artikelKey,
            WarenlagerKey warenlagerKey, int start,
            int length);

        List<MobileWarenLagerPlatzVorschlagDto> GetAllAssignedWarenLagerPlatz(ArtikelKey artikelKey,
            WarenlagerKey warenlagerKey, int start, int length);

        /// <summary>
        /// Looks up a place by its name string rather than by key, still within one WarenlagerKey.
        /// </summary>
        MobileWarenLagerPlatzDto GetWarenLagerPlatzByName(WarenlagerKey warenlagerKey, string warenLagePlatzName);
        MobileWarenLagerPlatzDto GetWarenLagerPlatzById(WarenlagerKey warenlagerKey, WarenLagerPlatzKey warenLagerPlatzKey);
        List<MobileWarenLagerPlatzInventurDto> GetAllWarenLagerPlatzByInventur(WarenlagerKey warenlagerKey, WMSInventurKey inventurKey);
        MobileWarenLagerPlatzInventurDto GetWarenLagerPlatzByNameAndInventur(WarenlagerKey warenlagerKey, WMSInventurKey inventurKey, string name);
        List<MobileWarenLagerPlatzArtikelDto> GetAllLagerPlatzMitArtikel(ArtikelKey artikelKey, WarenlagerKey warenlagerKey);
        /// <summary>
        /// Needs the inventory key as well as the place key, and returns nothing to confirm the
        /// change.
        /// </summary>
        void SetWarenLagerPlatzEmptyByInventur(WarenlagerKey warenlagerKey, WMSInventurKey wmsInventurKey,WarenLagerPlatzKey warenLagerPlatzKey);
    }
}
