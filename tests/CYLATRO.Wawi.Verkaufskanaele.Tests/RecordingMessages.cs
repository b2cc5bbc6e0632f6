using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>Records the texts of the messages instead of showing them and answers with the result the test sets.</summary>
    public sealed class RecordingMessages : IMessageWindowService, IExtendedMessageWindowService
    {
        /// <summary>
        /// Messages collect in call order and are never cleared, so counts cover everything shown
        /// since this instance was created.
        /// </summary>
        public List<string> Shown { get; } = new();

        /// <summary>
        /// Defaults to Yes so confirmation prompts go ahead unless a test sets another result; each
        /// call reads it anew.
        /// </summary>
        public DialogResult Answer { get; set; } = DialogResult.Yes;

        /// <summary>Acts on the content of a custom message while it is shown, as the user would.</summary>
        public Action<object> WhileContentShown { get; set; } = _ => { };

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button = MessageBoxButton.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            DialogResult defaultResult = DialogResult.None, bool ownedByMainWindow = true) => Record(message);

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button, bool ownedByMainWindow) => Record(message);

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon, bool ownedByMainWindow) => Record(message);

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon, DialogResult defaultResult,
            MessageBoxAutoHideMode autoHideMode, MessageBoxAutoHideKey autoHideKey, bool ownedByMainWindow = true) => Record(message);

        public IDialogCommandViewModel ShowCustomMessage(string message, string title, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxAutoHideMode autoHideMode = MessageBoxAutoHideMode.None, MessageBoxAutoHideKey autoHideKey = null, bool ownedByMainWindow = true)
        {
            Record(message);
            return null;
        }

        /// <summary>
        /// With no message text available, this overload records the title so tests can still find
        /// the dialog in Shown.
        /// </summary>
        public IDialogCommandViewModel ShowCustomMessage(object contentViewModel, string title, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxAutoHideMode autoHideMode = MessageBoxAutoHideMode.None, MessageBoxAutoHideKey autoHideKey = null)
        {
            Record(title);
            // Runs before the method returns, so its changes are visible to the caller at once.
            WhileContentShown(contentViewModel);
            return null;
        }

        /// <summary>
        /// Runs the action directly on the calling thread and ignores the other arguments; an
        /// exception from the action reaches the caller.
        /// </summary>
        public void HandleTask(Action action, string title, string message, bool canCancel = false, CYLATRO.Shared.SimpleProgress progress = null) => action();

        private DialogResult Record(string message)
        {
            Shown.Add(message);
            return Answer;
        }
    }
}
