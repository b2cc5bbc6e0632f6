// Stand-in for the voucher cloud: registers the client stand-in, pointed at the setting VoucherCloud.Address.
using System.Configuration;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.VoucherCloud.Core.Clients;

namespace CYLATRO.Stubs.VoucherCloud;

public sealed class VoucherCloudStubModule : ModuleBase
{
    public override void Configure(ITypeRegistrar ioc)
        => ioc.RegisterInstance<IVoucherCloudClient>(new VoucherCloudStub(ConfigurationManager.AppSettings["VoucherCloud.Address"]));
}
