// Stand-in for the SCX hub: registers the client stand-in, pointed at the setting ScxHub.Address.
using System.Configuration;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.Marketplace.Scx.Core.Clients;

namespace CYLATRO.Stubs.ScxHub;

public sealed class ScxHubStubModule : ModuleBase
{
    public override void Configure(ITypeRegistrar ioc)
        => ioc.RegisterInstance<IScxHubClient>(new ScxHubStub(ConfigurationManager.AppSettings["ScxHub.Address"]));
}
