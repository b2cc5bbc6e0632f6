/*
 * Fetches the client's licences from the licence server client and wraps each one as a licence
 * data object, returning either all of them or those of a requested type. Each call asks the
 * server again on a thread-pool task; nothing is cached.
 */
using System.Threading;
using CYLATRO.Wawi.License.Core.ApplicationServices;
using CYLATRO.Wawi.License.Core.Contracts.License;
using CYLATRO.Wawi.Pairing.Core.Contracts;

namespace CYLATRO.Wawi.Core.License
{
    /// <summary>
    /// The licences of the client from the licence server; the SCX hub's marketplace licences are those
    /// of the application "scx".
    /// </summary>
    public sealed class LicenseAdministrationService : ILicenseAdministrationService
    {
        internal const string ScxApplicationId = "scx";
        private readonly ILicenseServerClient _licenseServerClient;

        public LicenseAdministrationService(ILicenseServerClient licenseServerClient)
        {
            _licenseServerClient = licenseServerClient;
        }

        public Task<IEnumerable<ILicenseData>> GetAllLicensesAsync(CancellationToken cancellationToken = default)
            => Task.Run(() => (IEnumerable<ILicenseData>)Read().ToList(), cancellationToken);

        /// <summary>
        /// Type filtering has one special case. Asking for IScxLicenseData keeps only licences
        /// whose application id equals "scx", ignoring case. Every LicenseData implements that
        /// interface, so OfType alone would let all of them through.
        /// </summary>
        public Task<IEnumerable<TLicenseData>> GetLicensesOfTypeAsync<TLicenseData>(CancellationToken cancellationToken = default)
            where TLicenseData : ILicenseData
            => Task.Run(() => (IEnumerable<TLicenseData>)Read()
                .Where(license => typeof(TLicenseData) != typeof(IScxLicenseData) || string.Equals(license.ApplicationId, ScxApplicationId, StringComparison.OrdinalIgnoreCase))
                .OfType<TLicenseData>().ToList(), cancellationToken);

        /// <summary>
        /// A null answer from the server counts as no licences.
        /// </summary>
        private IEnumerable<LicenseData> Read()
            => (_licenseServerClient.GetLicenses() ?? Enumerable.Empty<(string, IReadOnlyDictionary<string, string>)>())
                .Select(license => new LicenseData(license.ApplicationId, license.MetaData));
    }
}
