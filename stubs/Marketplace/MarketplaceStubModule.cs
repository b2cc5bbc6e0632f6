// Stand-in for the marketplaces: registers the client stand-in, pointed at the setting Marketplace.Address.
using System.Configuration;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

namespace CYLATRO.Stubs.Marketplace;

public sealed class MarketplaceStubModule : ModuleBase
{
    public override void Configure(ITypeRegistrar ioc)
        => ioc.RegisterInstance<IMarketplaceClient>(new MarketplaceStub(ConfigurationManager.AppSettings["Marketplace.Address"]));
}
