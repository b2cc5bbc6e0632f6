/*
 * Fills licence containers with the data that the licence server client returns.
 */
using CYLATRO.Wawi.License.Core.Domain.Model;

namespace CYLATRO.Wawi.License.Core.ApplicationServices;

/// <summary>
/// Reads licences of the customer account from the licence server.
/// </summary>
public class LicenseServiceV2
{
    private readonly ILicenseServerClient _licenseServerClient;

    public LicenseServiceV2(ILicenseServerClient licenseServerClient)
    {
        _licenseServerClient = licenseServerClient;
    }

    /// <summary>
    /// A fresh TLicense first names its licence, and Load then gets the server's data, or null when
    /// there is none, so ShopLicenseContainer then reports no repack.
    /// </summary>
    public TLicense GetLicense<TLicense>() where TLicense : ILicenseContainer, new()
    {
        var license = new TLicense();
        license.Load(_licenseServerClient.GetLicense(license.LicenseName));
        return license;
    }
}
