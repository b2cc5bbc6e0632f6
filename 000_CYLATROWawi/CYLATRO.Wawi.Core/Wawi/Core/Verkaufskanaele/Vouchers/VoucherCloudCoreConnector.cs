/*
 * Tells whether the voucher feature is licensed and opens a table dialog for the payment methods.
 * The licence check asks the licence server for a fixed licence name, and a null answer means not
 * licensed.
 */
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.CoreConnector.Contracts.VoucherCloud;
using CYLATRO.Wawi.License.Core.ApplicationServices;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>The voucher feature's licence (licence server) and the payment methods of redemptions (dbo.tZahlungsart).</summary>
    public sealed class VoucherCloudCoreConnector : IVoucherCloudCoreConnector
    {
        internal const string LicenseName = "CYLATRO-Vouchers";
        private readonly ILicenseServerClient _licenseServerClient;

        public VoucherCloudCoreConnector(ILicenseServerClient licenseServerClient)
        {
            _licenseServerClient = licenseServerClient;
        }

        public bool IstAktiv() => _licenseServerClient.GetLicense(LicenseName) != null;

        /// <summary>
        /// The SELECT reads key, name and active flag; the UPDATE writes only name and active flag
        /// by key, so kZahlungsart itself is never changed.
        /// </summary>
        public void OpenZahlungsartenVerwaltung()
            => TabellenDialog.Show("Zahlungsarten",
                "SELECT kZahlungsart, cName, nAktiv FROM dbo.tZahlungsart",
                "UPDATE dbo.tZahlungsart SET cName = @cName, nAktiv = @nAktiv WHERE kZahlungsart = @kZahlungsart",
                new[] { "kZahlungsart" });
    }
}
