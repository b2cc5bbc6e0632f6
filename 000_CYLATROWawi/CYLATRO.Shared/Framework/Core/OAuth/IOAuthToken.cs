namespace CYLATRO.Framework.Core.OAuth
{
    /// <summary>
    /// An OAuth access token the program holds for a remote service.
    /// </summary>
    public interface IOAuthToken
    {
    }
}
