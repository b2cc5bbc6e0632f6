/*
 * Lists the warehouses linked to a customer through the fulfiller-warehouse table, sorted by
 * warehouse name, as warehouse objects that carry a key and a name.
 */
using System.Data;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Warehouse;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// The warehouses assigned to the fulfiller of a customer (FulfillmentNetwork.tFulfillerLager).
    /// </summary>
    public sealed class FfnFulfillerWarehouseService : IFfnFulfillerWarehouseService
    {
        internal const string AssignedWarehousesSql =
            @"SELECT tWarenLager.kWarenLager, tWarenLager.cName
FROM dbo.tWarenLager
JOIN FulfillmentNetwork.tFulfillerLager ON tFulfillerLager.kWarenLager = tWarenLager.kWarenLager
WHERE tFulfillerLager.kKunde = @kKunde
ORDER BY tWarenLager.cName";

        public Task<IEnumerable<IFfnWarehouse>> GetAssignedWarehouses(KundeKey kundeKey)
        {
            // The query runs synchronously, so the task handed back is already complete when the
            // caller gets it.
            var rows = DB.getDataRows(AssignedWarehousesSql, new cylatroDBParameter("kKunde", kundeKey.kKunde));
            // ToList reads all rows before returning, so callers enumerate a fixed list; a
            // customer without assignments gets an empty list, not null.
            IEnumerable<IFfnWarehouse> warehouses = rows.Rows.Cast<DataRow>()
                .Select(row => new FfnWarehouse { Pk = new WarenlagerKey(Convert.ToInt32(row["kWarenLager"])), Name = Convert.ToString(row["cName"]) })
                .ToList();
            return Task.FromResult(warehouses);
        }
    }
}
