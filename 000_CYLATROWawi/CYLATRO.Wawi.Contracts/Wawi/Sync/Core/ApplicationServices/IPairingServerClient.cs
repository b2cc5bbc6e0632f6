using System.Threading;
using CYLATRO.Wawi.Sync.Core.Domain;

namespace CYLATRO.Wawi.Sync.Core.ApplicationServices;

/// <summary>
/// The client of the POS sync server that pairs registers.
/// </summary>
public interface IPairingServerClient
{
    /// <summary>The server's pairing data; throws <see cref="ServerNotStartedException"/> or
    /// <see cref="ServerNotStartedForTenantException"/> when it does not serve this tenant.</summary>
    Task<AuthenticationData> GetServerDataAsync(CancellationToken cancellationToken);

    /// <summary>Waits until a register paired and returns its token and identifier.</summary>
    Task<(string AuthToken, string Identifier)> WaitForClientAsync(CancellationToken cancellationToken);
}
