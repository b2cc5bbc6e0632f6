namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// Decides whether the logged-in user may open a dialog; <see cref="DeniedMessage"/> tells the user why not.
    /// </summary>
    public interface IDialogAccessProvider
    {
        bool HasAccess();

        string DeniedMessage { get; }
    }
}
