namespace CYLATRO.Wawi.Verkaufskanaele.Contracts;

/// <summary>
/// Lets only one user at a time edit the sales channels: a session is started before the
/// management dialog opens and ended when it closes.
/// </summary>
public interface IVerkaufskanaeleSessionManager
{
    /// <summary>False when another user edits the sales channels.</summary>
    bool StartSession();

    void EndSession();
}
