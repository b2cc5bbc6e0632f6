// Stand-in for the licence server (can't be had here): it always refuses, so every licence check of the
// program answers "not licensed". Its address comes from the setting LicenseServer.Address.
using CYLATRO.Wawi.License.Core.ApplicationServices;

namespace CYLATRO.Stubs.LicenseServer;

public sealed class LicenseServerStub : ILicenseServerClient
{
    public LicenseServerStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public IReadOnlyDictionary<string, string> GetLicense(string licenseName) => null;

    public IEnumerable<(string ApplicationId, IReadOnlyDictionary<string, string> MetaData)> GetLicenses()
        => Enumerable.Empty<(string, IReadOnlyDictionary<string, string>)>();
}
