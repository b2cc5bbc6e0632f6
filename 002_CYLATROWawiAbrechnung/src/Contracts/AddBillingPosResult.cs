using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// Outcome of booking billable items; a failure carries its exception.
    /// </summary>
    public class AddBillingPosResult
    {
        public bool Success { get; set; }

        public Exception Exception { get; set; }
    }
}
