namespace CYLATRO.Wawi.Marketplace.Scx.Types.Exceptions.Clients;

/// <summary>
/// The SCX hub refused a request; its answer lists the errors.
/// </summary>
[Serializable]
public class ScxClientJsonMessageException : Exception
{
    public ScxClientJsonMessageException(IReadOnlyList<ScxClientJsonMessageError> errors)
        : base(errors.FirstOrDefault()?.ErrorMessage)
    {
        Errors = errors;
    }

    public IReadOnlyList<ScxClientJsonMessageError> Errors { get; }
}
