using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer
{
    /// <summary>
    /// A customer who is a merchant of the fulfillment network: the supplier that stands for him.
    /// </summary>
    public interface IFulfillmentCustomer
    {
        LieferantKey LieferantKey { get; }

        string MerchantId { get; }
    }
}
