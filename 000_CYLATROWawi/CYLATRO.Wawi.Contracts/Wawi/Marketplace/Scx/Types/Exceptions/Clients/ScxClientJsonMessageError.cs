namespace CYLATRO.Wawi.Marketplace.Scx.Types.Exceptions.Clients;

/// <summary>
/// An error the SCX hub answered with.
/// </summary>
public sealed class ScxClientJsonMessageError
{
    public ScxClientJsonMessageError(string errorCode, string errorMessage)
    {
        ErrorCode = errorCode;
        ErrorMessage = errorMessage;
    }

    public string ErrorCode { get; }

    public string ErrorMessage { get; }
}
