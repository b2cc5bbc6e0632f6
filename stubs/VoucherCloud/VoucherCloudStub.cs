// Stand-in for the voucher cloud's web service (can't be had here): calls no address. It knows no connection
// PIN or client: each is refused. Its address comes from the setting VoucherCloud.Address.
using System.Collections.Concurrent;
using CYLATRO.Wawi.VoucherCloud.Core.Clients;

namespace CYLATRO.Stubs.VoucherCloud;

public sealed class VoucherCloudStub : IVoucherCloudClient
{
    private static readonly ConcurrentDictionary<string, (string Name, string ClientKey, string Secret, string ApiTyp)> clients = new();

    public VoucherCloudStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public static void Reset() => clients.Clear();

    public (string Name, string ClientKey, string Secret, string ApiTyp)? GetClientByPin(string pin)
        => clients.TryGetValue(pin ?? string.Empty, out var client) ? client : null;

    public string CheckClient(string clientKey, string secret)
        => clients.Values.Any(client => client.ClientKey == clientKey && client.Secret == secret) ? null : $"Unbekannter Mandant ({Address}).";
}
