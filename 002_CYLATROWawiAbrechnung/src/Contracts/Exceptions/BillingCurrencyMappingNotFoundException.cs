/*
 * Thrown when no currency is assigned to a shipping country; the message names that country's ISO
 * code.
 */
using System;
using CYLATRO.Shared.Exceptions;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Exceptions
{
    [Serializable]
    public class BillingCurrencyMappingNotFoundException : CylatroException
    {
        public BillingCurrencyMappingNotFoundException(string cLandIso)
            : base(string.Format("Für das Versandland {0} ist keine Währung zugeordnet.", cLandIso))
        {
        }
    }
}
