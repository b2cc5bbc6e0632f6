// Stand-in for the POS sync server's pairing (can't be had here): calls no address. It serves the tenant only
// when its user registered the server (pairing code, SSL); otherwise it answers "not started". A register
// pairs when its user registered one (token, identifier); until then it waits. Its address comes from the
// setting PairingServer.Address (this machine).
using System.Collections.Concurrent;
using System.Threading;
using CYLATRO.Wawi.Sync.Core.ApplicationServices;
using CYLATRO.Wawi.Sync.Core.Domain;

namespace CYLATRO.Stubs.PairingServer;

public sealed class PairingServerStub : IPairingServerClient
{
    private static readonly ConcurrentQueue<(string AuthToken, string Identifier)> clients = new();
    private static (Guid AuthCode, bool Ssl)? server;

    public PairingServerStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public static void Reset()
    {
        server = null;
        while (clients.TryDequeue(out _)) { }
    }

    public static void RegisterServer(Guid authCode, bool ssl = false) => server = (authCode, ssl);

    public static void RegisterClient(string authToken, string identifier) => clients.Enqueue((authToken, identifier));

    public Task<AuthenticationData> GetServerDataAsync(CancellationToken cancellationToken)
    {
        if (server is not { } started || !Uri.TryCreate(Address, UriKind.Absolute, out var address))
        {
            throw new ServerNotStartedException($"Der Synchronisationsserver ({Address}) läuft nicht.");
        }
        return Task.FromResult(new AuthenticationData { IpAdress = address.Host, Port = address.Port, AuthCode = started.AuthCode, Ssl = started.Ssl });
    }

    public async Task<(string AuthToken, string Identifier)> WaitForClientAsync(CancellationToken cancellationToken)
    {
        (string AuthToken, string Identifier) client;
        while (!clients.TryDequeue(out client))
        {
            await Task.Delay(50, cancellationToken).ConfigureAwait(false);
        }
        return client;
    }
}
