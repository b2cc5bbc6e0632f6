/*
 * Plain data holder for a warehouse's key and display name, filled from query rows.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Warehouse;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    internal sealed class FfnWarehouse : IFfnWarehouse
    {
        public WarenlagerKey Pk { get; set; }

        public string Name { get; set; }
    }
}
