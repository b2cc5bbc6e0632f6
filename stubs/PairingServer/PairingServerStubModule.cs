// Stand-in for the POS sync server's pairing: registers the client stand-in, pointed at the setting
// PairingServer.Address (this machine).
using System.Configuration;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.Sync.Core.ApplicationServices;

namespace CYLATRO.Stubs.PairingServer;

public sealed class PairingServerStubModule : ModuleBase
{
    public override void Configure(ITypeRegistrar ioc)
        => ioc.RegisterInstance<IPairingServerClient>(new PairingServerStub(ConfigurationManager.AppSettings["PairingServer.Address"]));
}
