using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Benutzer;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    /// <summary>
    /// Read access to warehouse (WMS) users for the mobile client.
    /// </summary>
    public interface IMobileBenutzerDataGateway
    {
        /// <summary>
        /// Get all available wms benutzer
        /// </summary>
        /// <returns></returns>
        List<MobileBenutzerDto> GetAllWmsBenutzer();
    }
}
