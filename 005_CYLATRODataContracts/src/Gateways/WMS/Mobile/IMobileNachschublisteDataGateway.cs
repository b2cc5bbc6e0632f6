/*
 * Declares one mobile query that returns a MobileNachschublisteDto for a given warehouse, with
 * MobileNachschublisteType choosing which kind of Nachschubliste is summarised.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Nachschubliste;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileNachschublisteDataGateway
    {
        /// <summary>
        /// Get nachschubliste anzahl
        /// </summary>
        /// <param name="mobileNachschublisteType"></param>
        /// <returns></returns>
        MobileNachschublisteDto GetNachschublisteMenge(WarenlagerKey warenlagerKey, MobileNachschublisteType mobileNachschublisteType);
    }
}
