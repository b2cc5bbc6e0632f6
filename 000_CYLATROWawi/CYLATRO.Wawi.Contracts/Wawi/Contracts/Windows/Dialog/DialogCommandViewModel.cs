/*
 * Describes one dialog button: its text, what runs when it is pressed, the DialogResult it stands
 * for, and its default, cancel and closes-dialog flags. Every public constructor and factory ends
 * in the private constructor, which fills all fields. After construction only IsVisible changes,
 * and it raises PropertyChanged. The factories fix the usual pairings. For example, OK is the
 * default button with DialogResult.OK, while Cancel and Close are cancel buttons with
 * DialogResult.Cancel.
 */
using System.ComponentModel;
using System.Windows.Input;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// A button of a dialog or message. The static factories give the usual buttons, with their
    /// texts and results.
    /// </summary>
    public class DialogCommandViewModel : IDialogCommandViewModel
    {
        /// <summary>
        /// An extra condition that CanExecute checks besides the command's own. Only the
        /// SaveCommand factories set it; null elsewhere means no restriction.
        /// </summary>
        private readonly Func<bool> _canExecute;
        private bool _isVisible = true;

        /// <summary>
        /// Makes this the cancel button exactly when result is Cancel. A call with only text and
        /// result binds here rather than to the next constructor, because C# prefers the overload
        /// that needs no defaulted parameters. So new("X", DialogResult.Cancel) gives a cancel
        /// button, which the next constructor would not.
        /// </summary>
        public DialogCommandViewModel(string text, DialogResult result)
            : this(text, null, null, null, result, false, result == DialogResult.Cancel, true)
        {
        }

        public DialogCommandViewModel(string text, DialogResult result = DialogResult.None, bool isDefault = false, bool isCancel = false)
            : this(text, null, null, null, result, isDefault, isCancel, true)
        {
        }

        public DialogCommandViewModel(string text, ICommand command, DialogResult result = DialogResult.None, bool isDefault = false, bool isCancel = false, bool closesDialog = true)
            : this(text, null, command, null, result, isDefault, isCancel, closesDialog)
        {
        }

        public DialogCommandViewModel(string text, ICommand command, bool isDefault, bool isCancel)
            : this(text, null, command, null, DialogResult.None, isDefault, isCancel, true)
        {
        }

        public DialogCommandViewModel(string text, string toolTip, ICommand command, bool isDefault, bool isCancel, bool closesDialog)
            : this(text, toolTip, command, null, DialogResult.None, isDefault, isCancel, closesDialog)
        {
        }

        /// <summary>A button that runs the function; the dialog closes when it returns true.</summary>
        public DialogCommandViewModel(string text, Func<bool> execute, bool isDefault = false)
            : this(text, null, null, null, DialogResult.None, isDefault, false, false)
        {
            // ClosesDialog stays false because DialogController runs Execute first and confirms
            // the dialog only when it returns true. Closing therefore follows from the function's
            // result, not from the flag.
            Execute = execute;
        }

        /// <summary>
        /// Every other constructor and factory ends here, and none of them sets both a command and
        /// an execute function.
        /// </summary>
        private DialogCommandViewModel(string text, string toolTip, ICommand command, Func<bool> canExecute, DialogResult result, bool isDefault, bool isCancel, bool closesDialog)
        {
            Text = text;
            ToolTip = toolTip;
            Command = command;
            _canExecute = canExecute;
            DialogResult = result;
            IsDefault = isDefault;
            IsCancel = isCancel;
            ClosesDialog = closesDialog;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Text { get; }

        public string ToolTip { get; }

        public ICommand Command { get; }

        /// <summary>Run instead of <see cref="Command"/>; its result tells whether the dialog closes.</summary>
        public Func<bool> Execute { get; }

        public DialogResult DialogResult { get; }

        public DialogResult DialogResultOnActivation => DialogResult;

        public bool IsDefault { get; }

        public bool IsCancel { get; }

        public bool ClosesDialog { get; }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                // Raised on every set, even when the value is unchanged.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }

        /// <summary><see cref="IsVisible"/> as a WPF visibility.</summary>
        public System.Windows.Visibility CommandVisibility
        {
            get => IsVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            // Hidden and Collapsed both make the button invisible, but reading back always gives
            // Collapsed for an invisible button.
            set => IsVisible = value == System.Windows.Visibility.Visible;
        }

        /// <summary>Whether the button can be pressed: its command and the extra condition allow it.</summary>
        public bool CanExecute() => (Command?.CanExecute(null) ?? true) && (_canExecute?.Invoke() ?? true);

        /// <summary>
        /// Only commands derived from CommandBase are told to re-query. Raising PropertyChanged for
        /// Command also lets views bound to it re-read it.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            (Command as CommandBase)?.RaiseCanExecuteChanged();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command)));
        }

        public static DialogCommandViewModel OkCommand(ICommand command = null)
            => new(Properties.Resources.CommonButton_Ok_WithHotKey, null, command, null, DialogResult.OK, true, false, true);

        public static DialogCommandViewModel CloseCommand(ICommand command = null)
            => new(Properties.Resources.CommonButton_Schließen_WithHotkey, null, command, null, DialogResult.Cancel, false, true, true);

        public static DialogCommandViewModel YesCommand(ICommand command = null)
            => new(Properties.Resources.CommonButton_Ja, null, command, null, DialogResult.Yes, true, false, true);

        public static DialogCommandViewModel NoCommand(ICommand command = null)
            => new(Properties.Resources.CommonButton_Nein, null, command, null, DialogResult.No, false, true, true);

        public static DialogCommandViewModel CancelCommand(ICommand command = null)
            => new(Properties.Resources.CommonButton_Abbrechen_WithHotkey, null, command, null, DialogResult.Cancel, false, true, true);

        /// <summary>
        /// With closesDialog false, the cancel action runs without ending the dialog.
        /// </summary>
        public static DialogCommandViewModel CancelCommand(Action cancel, bool closesDialog = true)
            => new(Properties.Resources.CommonButton_Abbrechen_WithHotkey, null, new DelegateCommand(cancel), null, DialogResult.Cancel, false, true, closesDialog);

        /// <summary>
        /// canSave is the extra condition that CanExecute checks; the button is the default one and
        /// yields DialogResult.SaveChanges.
        /// </summary>
        public static DialogCommandViewModel SaveCommand(ICommand command, Func<bool> canSave = null, bool closesDialog = true)
            => new(Properties.Resources.CommonButton_Speichern_WithHotkey, null, command, canSave, DialogResult.SaveChanges, true, false, closesDialog);

        public static DialogCommandViewModel SaveCommand(Action save, Func<bool> canSave = null, bool closesDialog = true)
            => SaveCommand(new DelegateCommand(save), canSave, closesDialog);
    }
}
