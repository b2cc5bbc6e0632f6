using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// A merchant of the fulfillment network as read from his fulfillment settings.
    /// </summary>
    internal sealed class FulfillmentCustomer : IFulfillmentCustomer
    {
        public LieferantKey LieferantKey { get; set; }

        public string MerchantId { get; set; }
    }
}
