namespace CYLATRO.Wawi.Sync.Core.ApplicationServices;

/// <summary>
/// The POS sync server runs, but not for the current tenant.
/// </summary>
public class ServerNotStartedForTenantException : Exception
{
    public ServerNotStartedForTenantException(string message = null)
        : base(message)
    {
    }
}
