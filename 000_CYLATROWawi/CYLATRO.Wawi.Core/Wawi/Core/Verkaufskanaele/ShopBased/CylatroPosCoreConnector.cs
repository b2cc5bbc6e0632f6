/*
 * Reads the number of allowed POS registers from the licence server.
 */
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;
using CYLATRO.Wawi.License.Core.ApplicationServices;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The POS licence (licence server): how many registers it allows (its data "Kassen"); none without licence.</summary>
    public sealed class CylatroPosCoreConnector : ICylatroPosCoreConnector
    {
        internal const string LicenseName = "CYLATRO-POS";
        private readonly ILicenseServerClient _licenseServerClient;

        public CylatroPosCoreConnector(ILicenseServerClient licenseServerClient)
        {
            _licenseServerClient = licenseServerClient;
        }

        /// <summary>
        /// Returns 0 unless the CYLATRO-POS licence exists, has a Kassen entry and that entry
        /// parses as an int; e.g. "3" gives 3, while "three" or a missing entry gives 0.
        /// </summary>
        public int GetAnzahlLizenzen()
            => _licenseServerClient.GetLicense(LicenseName) is { } license && license.TryGetValue("Kassen", out var kassen) && int.TryParse(kassen, out var anzahl) ? anzahl : 0;
    }
}
