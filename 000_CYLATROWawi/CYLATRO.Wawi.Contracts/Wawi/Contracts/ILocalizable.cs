namespace CYLATRO.Wawi.Contracts;

/// <summary>
/// A part of the UI that sets its texts from the resources.
/// </summary>
public interface ILocalizable
{
    void InitializeLocalizations();
}
