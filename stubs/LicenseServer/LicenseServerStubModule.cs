// Stand-in for the licence server: registers the always refusing client, pointed at the address of the
// setting LicenseServer.Address (this machine).
using System.Configuration;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.License.Core.ApplicationServices;

namespace CYLATRO.Stubs.LicenseServer;

public sealed class LicenseServerStubModule : ModuleBase
{
    public override void Configure(ITypeRegistrar ioc)
        => ioc.RegisterInstance<ILicenseServerClient>(new LicenseServerStub(ConfigurationManager.AppSettings["LicenseServer.Address"]));
}
