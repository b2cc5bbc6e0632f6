using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// The customer's current billing, and whether it was created by this call.
    /// </summary>
    public class GetOrCreateCurrentBillingResult
    {
        public GetOrCreateCurrentBillingResult(BillingKey billingKey, bool newBillingCreated)
        {
            BillingKey = billingKey;
            NewBillingCreated = newBillingCreated;
        }

        public BillingKey BillingKey { get; }

        public bool NewBillingCreated { get; }
    }
}
