// Stand-in for the voucher cloud's web service (can't be had here): calls no address. It knows no connection
// PIN or client: each is refused. Its address comes from the setting VoucherCloud.Address.
using CYLATRO.Wawi.VoucherCloud.Core.Clients;

namespace CYLATRO.Stubs.VoucherCloud;

public sealed class VoucherCloudStub : IVoucherCloudClient
{
    public VoucherCloudStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public (string Name, string ClientKey, string Secret, string ApiTyp)? GetClientByPin(string pin)
        => null;

    public string CheckClient(string clientKey, string secret)
        => $"Unbekannter Mandant ({Address}).";
}
