// Stand-in for the voucher cloud's web service (can't be had here): calls no address. A connection PIN names
// the client its user registered; unknown PINs and clients are refused. Its address comes from the setting
// VoucherCloud.Address.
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

    public static void RegisterClient(string pin, string name, string clientKey, string secret, string apiTyp)
        => clients[pin] = (name, clientKey, secret, apiTyp);

    public (string Name, string ClientKey, string Secret, string ApiTyp)? GetClientByPin(string pin)
        => clients.TryGetValue(pin ?? string.Empty, out var client) ? client : null;

    public string CheckClient(string clientKey, string secret)
        => clients.Values.Any(client => client.ClientKey == clientKey && client.Secret == secret) ? null : $"Unbekannter Mandant ({Address}).";
}
