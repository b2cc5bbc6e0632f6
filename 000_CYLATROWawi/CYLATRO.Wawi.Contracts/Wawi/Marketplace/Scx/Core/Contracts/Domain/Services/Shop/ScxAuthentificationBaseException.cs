namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

/// <summary>
/// The program is not (or no longer) authorised at the SCX hub.
/// </summary>
[Serializable]
public class ScxAuthentificationBaseException : Exception
{
    public ScxAuthentificationBaseException(string message, Exception innerException = null)
        : base(message, innerException)
    {
    }
}
