/*
 * Declares inventory access scoped to a WarenlagerKey: list all inventories, fetch one by
 * WMSInventurKey, or mark one as counted. The last two need both keys.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Inventur;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileInventurControllerDataGateway
    {
        List<MobileInventurDto> GetAllInventur(WarenlagerKey warenlagerKey);

        MobileInventurDto GetInventurById(WMSInventurKey wmsInventurKey, WarenlagerKey warenlagerKey);

        /// <summary>
        /// Returns void, so the caller gets no confirmation back from this contract.
        /// </summary>
        void SetInventurGezaehlt(WMSInventurKey wmsInventurKey,WarenlagerKey warenlagerKey);
    }
}
