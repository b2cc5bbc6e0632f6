using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.Domain.Steuern
{
    /// <summary>
    /// Tax rates of one company.
    /// </summary>
    public interface ISteuerermittlung
    {
        /// <summary>The VAT rate in percent of the tax class; null when none is set up.</summary>
        decimal? GetSteuersatzOnly(SteuerklasseKey steuerklasseKey);
    }
}
