/*
 * Declares a single read that lists the shops available for synchronisation.
 */
using CYLATRO.Data.Contracts.TransferObjects.Sync;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Sync
{
    public interface ISyncShopDataGateway
    {
        IEnumerable<SyncShopDto> GetAvailableShops();
    }
}
