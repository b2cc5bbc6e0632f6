
namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// Shows a dialog controller in a modal window.
    /// </summary>
    public interface IDialogWindowService
    {
        /// <summary>Shows the dialog until it is confirmed or closed; returns the button that ended it (null when the window was closed).</summary>
        IDialogCommandViewModel ShowDialog(IDialogController dialogController, WindowSettings windowSettings);
    }
}
