/*
 * Declares one query that returns every WMS user as a MobileBenutzerDto list, with no filter or
 * paging arguments.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileBenutzerControllerDataGateway
    {
        List<MobileBenutzerDto> GetAllWmsBenutzer();
    }
}
