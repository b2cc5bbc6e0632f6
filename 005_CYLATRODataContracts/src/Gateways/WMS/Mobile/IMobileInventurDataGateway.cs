using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Inventur;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    /// <summary>
    /// Data access for stocktakes (Inventur) and their per-location log entries.
    /// </summary>
    public interface IMobileInventurDataGateway
    {
        /// <summary>
        /// Returns list of all available inventuren
        /// </summary>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        List<MobileInventurDto> GetAllInventur(WarenlagerKey warenlagerKey);

        /// <summary>
        /// GetInventurById
        /// </summary>
        /// <param name="wmsInventurKey"></param>
        /// <param name="warenlagerKey"></param>
        /// <returns></returns>
        MobileInventurDto GetInventurById(WMSInventurKey wmsInventurKey, WarenlagerKey warenlagerKey);

        /// <summary>
        /// SetInventurGezaehlt
        /// </summary>
        /// <param name="wmsInventurKey"></param>
        /// <param name="warenlagerKey"></param>
        void SetInventurGezaehlt(WMSInventurKey wmsInventurKey, WarenlagerKey warenlagerKey);

        /// <summary>
        /// DeleteInventurLog
        /// </summary>
        /// <param name="wmsInventurKey"></param>
        /// <param name="warenLagerPlatzKey"></param>
        void DeleteInventurLog(WMSInventurKey wmsInventurKey, WarenLagerPlatzKey warenLagerPlatzKey);

        /// <summary>
        /// SetInventurInBearbeitung
        /// </summary>
        /// <param name="wmsInventurKey"></param>
        /// <param name="warenlagerKey"></param>
        void SetInventurInBearbeitung(WMSInventurKey wmsInventurKey, WarenlagerKey warenlagerKey);

        /// <summary>
        /// SetWmsInventurlogWhenEmpty
        /// </summary>
        /// <param name="benutzerKey"></param>
        /// <param name="wmsInventurKey"></param>
        void SetWmsInventurlogWhenEmpty(BenutzerKey benutzerKey, WMSInventurKey wmsInventurKey, WarenLagerPlatzKey warenLagerPlatzKey);
    }
}
