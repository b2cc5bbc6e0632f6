using System.ComponentModel;
using System.Windows.Input;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// A button of a dialog or message: its text, what it runs, the result it stands for, whether it is
    /// the default or the cancel button and whether it closes the dialog.
    /// </summary>
    public interface IDialogCommandViewModel : INotifyPropertyChanged
    {
        string Text { get; }

        string ToolTip { get; }

        ICommand Command { get; }

        DialogResult DialogResult { get; }

        /// <summary>The result the dialog is given when this command is chosen (the one a custom message returns).</summary>
        DialogResult DialogResultOnActivation { get; }

        bool IsDefault { get; }

        bool IsCancel { get; }

        bool ClosesDialog { get; }

        bool IsVisible { get; set; }

        void RaiseCanExecuteChanged();
    }
}
