/*
 * Thrown when a company cannot be found by its number; the German message names the number it was
 * given.
 */
using System;
using CYLATRO.Shared.Exceptions;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Exceptions
{
    [Serializable]
    public class CompanyNotFoundException : CylatroException
    {
        public CompanyNotFoundException(int kFirma)
            : base(string.Format("Die Firma {0} wurde nicht gefunden.", kFirma))
        {
        }
    }
}
