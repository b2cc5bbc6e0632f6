/*
 * Thrown when a billing cannot be found; the message names the billing's key.
 */
using System;
using CYLATRO.Shared.Exceptions;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Exceptions
{
    [Serializable]
    public class BillingNotFoundException : CylatroException
    {
        public BillingNotFoundException(int kAbrechnung)
            : base(string.Format("Die Abrechnung {0} wurde nicht gefunden.", kAbrechnung))
        {
        }
    }
}
