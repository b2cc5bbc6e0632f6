using System.Threading.Tasks;
using CYLATRO.Shared;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using log4net;
using DialogResult = CYLATRO.Wawi.Contracts.Windows.Dialog.DialogResult;
using MessageBoxButton = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxButton;
using MessageBoxIcon = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxIcon;
using WinForms = System.Windows.Forms;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// Shows the program's messages as Windows Forms message boxes (the main program is Windows Forms).
    /// A message the user may hide is remembered by its key for the time the program runs: with
    /// <see cref="MessageBoxAutoHideMode.HideAfter5Clicks"/> after it was confirmed five times, with
    /// <see cref="MessageBoxAutoHideMode.Cancel"/> once it was cancelled; it then answers its default result.
    /// </summary>
    public class MessageWindowService : IExtendedMessageWindowService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MessageWindowService));
        private readonly Dictionary<MessageBoxAutoHideKey, int> _confirmations = new();
        private readonly HashSet<MessageBoxAutoHideKey> _hidden = new();

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button = MessageBoxButton.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            DialogResult defaultResult = DialogResult.None, bool ownedByMainWindow = true)
            => ShowMessage(message, title, button, icon, defaultResult, MessageBoxAutoHideMode.None, null, ownedByMainWindow);

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button, bool ownedByMainWindow)
            => ShowMessage(message, title, button, MessageBoxIcon.None, DialogResult.None, MessageBoxAutoHideMode.None, null, ownedByMainWindow);

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon, bool ownedByMainWindow)
            => ShowMessage(message, title, button, icon, DialogResult.None, MessageBoxAutoHideMode.None, null, ownedByMainWindow);

        public DialogResult ShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon, DialogResult defaultResult,
            MessageBoxAutoHideMode autoHideMode, MessageBoxAutoHideKey autoHideKey, bool ownedByMainWindow = true)
        {
            if (IsHidden(autoHideKey))
            {
                return defaultResult;
            }

            var owner = ownedByMainWindow ? WinForms.Application.OpenForms.Cast<WinForms.Form>().FirstOrDefault() : WinForms.Form.ActiveForm;
            var result = ToDialogResult(WinForms.MessageBox.Show(owner, message, title, (WinForms.MessageBoxButtons)button, (WinForms.MessageBoxIcon)icon,
                DefaultButton(button, defaultResult)));
            Remember(autoHideMode, autoHideKey, result);
            return result;
        }

        public IDialogCommandViewModel ShowCustomMessage(string message, string title, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxAutoHideMode autoHideMode = MessageBoxAutoHideMode.None, MessageBoxAutoHideKey autoHideKey = null, bool ownedByMainWindow = true)
        {
            if (IsHidden(autoHideKey))
            {
                return buttons.FirstOrDefault(button => button.IsDefault);
            }

            IDialogCommandViewModel pressed = null;
            using var form = new WinForms.Form { Text = title, FormBorderStyle = WinForms.FormBorderStyle.FixedDialog, StartPosition = WinForms.FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = WinForms.AutoSizeMode.GrowAndShrink };
            var layout = new WinForms.FlowLayoutPanel { FlowDirection = WinForms.FlowDirection.TopDown, AutoSize = true, Padding = new WinForms.Padding(12) };
            layout.Controls.Add(new WinForms.Label { Text = message, AutoSize = true, MaximumSize = new System.Drawing.Size(480, 0) });
            var buttonRow = new WinForms.FlowLayoutPanel { AutoSize = true };
            foreach (var command in buttons)
            {
                var button = new WinForms.Button { Text = command.Text, AutoSize = true };
                button.Click += (_, _) =>
                {
                    if (command is DialogCommandViewModel { Execute: not null } function && !function.Execute())
                    {
                        return;
                    }

                    command.Command?.Execute(null);
                    pressed = command;
                    form.Close();
                };
                buttonRow.Controls.Add(button);
                if (command.IsDefault)
                {
                    form.AcceptButton = button;
                }
                if (command.IsCancel)
                {
                    form.CancelButton = button;
                }
            }
            layout.Controls.Add(buttonRow);
            form.Controls.Add(layout);
            form.ShowDialog();

            Remember(autoHideMode, autoHideKey, pressed?.IsCancel == true || pressed == null ? DialogResult.Cancel : DialogResult.OK);
            return pressed;
        }

        public IDialogCommandViewModel ShowCustomMessage(object contentViewModel, string title, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxAutoHideMode autoHideMode = MessageBoxAutoHideMode.None, MessageBoxAutoHideKey autoHideKey = null)
        {
            if (IsHidden(autoHideKey))
            {
                return buttons.FirstOrDefault(button => button.IsDefault);
            }

            var dialog = new ContentMessageDialog(contentViewModel, title, buttons);
            var pressed = new DialogWindowService(this).ShowDialog(dialog, new WindowSettings { WindowTitle = title, CanResize = false });
            Remember(autoHideMode, autoHideKey, pressed?.IsCancel == true || pressed == null ? DialogResult.Cancel : DialogResult.OK);
            return pressed;
        }

        public void HandleTask(Action action, string title, string message, bool canCancel = false, SimpleProgress progress = null)
        {
            using var form = new WinForms.Form { Text = title, FormBorderStyle = WinForms.FormBorderStyle.FixedDialog, StartPosition = WinForms.FormStartPosition.CenterParent,
                ControlBox = false, Width = 420, Height = 140 };
            var label = new WinForms.Label { Text = message, Dock = WinForms.DockStyle.Top, Height = 40 };
            var bar = new WinForms.ProgressBar { Dock = WinForms.DockStyle.Top, Style = progress == null ? WinForms.ProgressBarStyle.Marquee : WinForms.ProgressBarStyle.Continuous };
            form.Controls.Add(bar);
            form.Controls.Add(label);
            if (progress != null)
            {
                progress.PropertyChanged += (_, _) => form.BeginInvoke(new Action(() =>
                {
                    bar.Value = Math.Max(0, Math.Min(100, progress.PercentComplete));
                    label.Text = string.IsNullOrEmpty(progress.StatusMessage) ? message : progress.StatusMessage;
                }));
            }

            Exception error = null;
            form.Shown += async (_, _) =>
            {
                try
                {
                    await Task.Run(action).ConfigureAwait(true);
                }
                catch (Exception e)
                {
                    error = e;
                }
                form.Close();
            };
            form.ShowDialog();

            if (error != null)
            {
                Log.Error(error.Message, error);
                ShowMessage(error is SolvableException solvable ? solvable.Description : error.Message,
                    error is SolvableException titled ? titled.Title : title, MessageBoxButton.OK, MessageBoxIcon.Error);
            }
        }

        private bool IsHidden(MessageBoxAutoHideKey key)
        {
            lock (_hidden)
            {
                return key != null && _hidden.Contains(key);
            }
        }

        private void Remember(MessageBoxAutoHideMode mode, MessageBoxAutoHideKey key, DialogResult result)
        {
            if (key == null)
            {
                return;
            }

            lock (_hidden)
            {
                if (mode == MessageBoxAutoHideMode.Cancel && result == DialogResult.Cancel)
                {
                    _hidden.Add(key);
                }
                else if (mode == MessageBoxAutoHideMode.HideAfter5Clicks && result != DialogResult.Cancel)
                {
                    _confirmations[key] = _confirmations.TryGetValue(key, out var count) ? count + 1 : 1;
                    if (_confirmations[key] >= 5)
                    {
                        _hidden.Add(key);
                    }
                }
            }
        }

        private static WinForms.MessageBoxDefaultButton DefaultButton(MessageBoxButton button, DialogResult defaultResult)
            => (button, defaultResult) switch
            {
                (MessageBoxButton.YesNo or MessageBoxButton.YesNoCancel, DialogResult.No) => WinForms.MessageBoxDefaultButton.Button2,
                (MessageBoxButton.OKCancel, DialogResult.Cancel) => WinForms.MessageBoxDefaultButton.Button2,
                (MessageBoxButton.YesNoCancel, DialogResult.Cancel) => WinForms.MessageBoxDefaultButton.Button3,
                _ => WinForms.MessageBoxDefaultButton.Button1,
            };

        private static DialogResult ToDialogResult(WinForms.DialogResult result) => result switch
        {
            WinForms.DialogResult.OK => DialogResult.OK,
            WinForms.DialogResult.Yes => DialogResult.Yes,
            WinForms.DialogResult.No => DialogResult.No,
            WinForms.DialogResult.Abort => DialogResult.Abort,
            WinForms.DialogResult.Retry => DialogResult.Retry,
            WinForms.DialogResult.Ignore => DialogResult.Ignore,
            _ => DialogResult.Cancel,
        };
    }
}
