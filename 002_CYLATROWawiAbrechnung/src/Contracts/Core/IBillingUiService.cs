using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Core
{
    /// <summary>
    /// Billing checks for the fulfillment screens.
    /// </summary>
    public interface IBillingUiService
    {
        /// <summary>
        /// True when the storage-cost rules of these suppliers hold no duplicates; otherwise the user
        /// is told which warehouses are affected.
        /// </summary>
        bool CheckStorageRules(IEnumerable<LieferantKey> lieferantenKeys);
    }
}
