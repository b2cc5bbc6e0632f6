using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Warehouse
{
    /// <summary>
    /// A warehouse of the fulfillment network.
    /// </summary>
    public interface IFfnWarehouse
    {
        WarenlagerKey Pk { get; }

        string Name { get; }
    }
}
