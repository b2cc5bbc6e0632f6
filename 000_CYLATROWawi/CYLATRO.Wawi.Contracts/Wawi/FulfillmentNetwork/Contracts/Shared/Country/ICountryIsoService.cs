namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Country
{
    /// <summary>
    /// Two-letter country codes (ISO 3166-1 alpha-2).
    /// </summary>
    public interface ICountryIsoService
    {
        string DefaultFallbackCountryIso2 { get; }

        /// <summary>
        /// The two-letter code of the given country code or name; the fallback when it names no country.
        /// </summary>
        string EnsureCountryIso2(string countryIso, string fallbackIso2);
    }
}
