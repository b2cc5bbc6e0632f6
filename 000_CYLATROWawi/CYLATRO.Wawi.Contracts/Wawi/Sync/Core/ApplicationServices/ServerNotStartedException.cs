namespace CYLATRO.Wawi.Sync.Core.ApplicationServices;

/// <summary>
/// The POS sync server is not running.
/// </summary>
public class ServerNotStartedException : Exception
{
    public ServerNotStartedException(string message = null)
        : base(message)
    {
    }
}
