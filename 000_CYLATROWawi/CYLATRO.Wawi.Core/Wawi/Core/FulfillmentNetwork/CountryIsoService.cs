/*
 * Turns a country given as a two-letter code or as a country name into a two-letter code. A
 * two-letter value is trimmed and upper-cased, a longer one is matched against country names in
 * the database, and anything else yields the caller's fallback.
 */
using System.Data;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Country;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// Two-letter country codes: a two-letter code is taken as it is, a country name is looked up in
    /// dbo.tLand.
    /// </summary>
    public sealed class CountryIsoService : ICountryIsoService
    {
        internal const string FindIso2Sql =
            "SELECT cISO FROM dbo.tLand WHERE cName = @cLand";

        public string DefaultFallbackCountryIso2 => "DE";

        public string EnsureCountryIso2(string countryIso, string fallbackIso2)
        {
            var value = countryIso?.Trim() ?? string.Empty;
            // Only the length decides here, so any two characters count as a code without a
            // database check; for example " de " becomes "DE".
            if (value.Length == 2)
            {
                return value.ToUpperInvariant();
            }

            // A name that matches no row falls through to the fallback, and so does a null, empty
            // or one-letter value.
            if (value.Length > 2)
            {
                var rows = DB.getDataRows(FindIso2Sql, new cylatroDBParameter("cLand", value));
                if (rows.Rows.Count > 0)
                {
                    return Convert.ToString(rows.Rows[0]["cISO"]);
                }
            }

            return fallbackIso2;
        }
    }
}
