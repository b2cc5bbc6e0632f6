using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;

namespace CYLATRO.Wawi.Contracts.Windows
{
    /// <summary>
    /// Shows a message whose content is a view model (shown by its view) instead of a text.
    /// </summary>
    public interface IExtendedMessageWindowService : IMessageWindowService
    {
        IDialogCommandViewModel ShowCustomMessage(object contentViewModel, string title, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxAutoHideMode autoHideMode = MessageBoxAutoHideMode.None, MessageBoxAutoHideKey autoHideKey = null);
    }
}
