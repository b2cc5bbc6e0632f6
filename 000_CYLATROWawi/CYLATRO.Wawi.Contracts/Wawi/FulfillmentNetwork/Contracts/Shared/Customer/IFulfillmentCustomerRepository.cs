using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer
{
    /// <summary>
    /// Finds the fulfillment customer of a customer; null when he is none.
    /// </summary>
    public interface IFulfillmentCustomerRepository
    {
        Task<IFulfillmentCustomer> FindByKundeKey(KundeKey kundeKey);
    }
}
