using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// A customer is a merchant of the fulfillment network when he has fulfillment settings; they
    /// name the supplier that stands for him and his merchant id.
    /// </summary>
    public sealed class FulfillmentCustomerRepository : IFulfillmentCustomerRepository
    {
        public Task<IFulfillmentCustomer> FindByKundeKey(KundeKey kundeKey)
        {
            var row = cylatroFulfillereinstellungenList.FindByKunde(kundeKey.kKunde).FirstOrDefault();
            IFulfillmentCustomer customer = row == null
                ? null
                : new FulfillmentCustomer { LieferantKey = new LieferantKey(row.kLieferant), MerchantId = row.cMerchantId };
            return Task.FromResult(customer);
        }
    }
}
