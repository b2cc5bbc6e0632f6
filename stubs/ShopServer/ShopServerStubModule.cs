// Stand-in for the shops' HTTP API: registers the client stand-in (a shop's address is its account's URL).
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

namespace CYLATRO.Stubs.ShopServer;

public sealed class ShopServerStubModule : ModuleBase
{
    public override void Configure(ITypeRegistrar ioc) => ioc.RegisterInstance<IShopServerClient>(new ShopServerClientStub());
}
