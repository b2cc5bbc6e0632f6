using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// A billing read from the database; Success is false when it was not found or could not be read.
    /// </summary>
    public class GetBillingResult
    {
        public bool Success { get; set; }

        public BillingDto Billing { get; set; }

        public Exception Exception { get; set; }
    }
}
