using System.Collections.Generic;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Warehouse;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller
{
    /// <summary>
    /// The warehouses in which the fulfiller stores goods of a customer.
    /// </summary>
    public interface IFfnFulfillerWarehouseService
    {
        Task<IEnumerable<IFfnWarehouse>> GetAssignedWarehouses(KundeKey kundeKey);
    }
}
