using System.Threading;

namespace CYLATRO.Wawi.Sync.Core.ApplicationServices;

using CYLATRO.Wawi.Sync.Core.Domain;

/// <summary>
/// Pairs a register with the POS sync server: hands out the server data the register needs and
/// waits for the register to connect.
/// </summary>
public class PairingService
{
    private readonly IPairingServerClient _client;

    public PairingService(IPairingServerClient client)
    {
        _client = client;
    }

    public Task<AuthenticationData> GetServerDataAsync(CancellationToken cancellationToken = default)
        => _client.GetServerDataAsync(cancellationToken);

    /// <summary>Calls <paramref name="onConnected"/> with the token and identifier of the paired register.</summary>
    public async Task ConnectClientAsync(Action<string, string> onConnected, CancellationToken cancellationToken = default)
    {
        var (authToken, identifier) = await _client.WaitForClientAsync(cancellationToken).ConfigureAwait(true);
        onConnected(authToken, identifier);
    }
}
