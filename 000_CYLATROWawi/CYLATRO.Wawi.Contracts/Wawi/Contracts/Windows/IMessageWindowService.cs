using CYLATRO.Shared;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;

namespace CYLATRO.Wawi.Contracts.Windows
{
    /// <summary>
    /// Shows messages to the user and returns how the user answered. A message with an auto-hide key
    /// that the user chose to hide is not shown again; its default result is returned.
    /// <c>ownedByMainWindow</c>: the message is shown over the main window (else over the active one).
    /// </summary>
    public interface IMessageWindowService
    {
        DialogResult ShowMessage(string message, string title, MessageBoxButton button = MessageBoxButton.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            DialogResult defaultResult = DialogResult.None, bool ownedByMainWindow = true);

        DialogResult ShowMessage(string message, string title, MessageBoxButton button, bool ownedByMainWindow);

        DialogResult ShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon, bool ownedByMainWindow);

        DialogResult ShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon, DialogResult defaultResult,
            MessageBoxAutoHideMode autoHideMode, MessageBoxAutoHideKey autoHideKey, bool ownedByMainWindow = true);

        /// <summary>Shows the message with the given buttons; returns the button pressed (null when the message was closed).</summary>
        IDialogCommandViewModel ShowCustomMessage(string message, string title, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxAutoHideMode autoHideMode = MessageBoxAutoHideMode.None, MessageBoxAutoHideKey autoHideKey = null, bool ownedByMainWindow = true);

        /// <summary>Runs the action while a progress message (title, text, the progress reported) is shown; errors are shown to the user.</summary>
        void HandleTask(Action action, string title, string message, bool canCancel = false, SimpleProgress progress = null);
    }
}
