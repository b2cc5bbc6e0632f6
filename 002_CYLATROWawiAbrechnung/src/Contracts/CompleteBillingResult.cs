using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// The sales order a completed billing was turned into.
    /// </summary>
    public class CompleteBillingResult
    {
        public CompleteBillingResult(VerkaufAuftragKey orderKey, string orderNumber)
        {
            OrderKey = orderKey;
            OrderNumber = orderNumber;
        }

        public VerkaufAuftragKey OrderKey { get; }

        public string OrderNumber { get; }
    }
}
