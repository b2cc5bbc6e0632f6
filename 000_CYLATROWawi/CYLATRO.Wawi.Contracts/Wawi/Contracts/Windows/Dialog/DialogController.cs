using System.Collections.ObjectModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// Frames a content controller as a dialog: head, buttons, access check. A button that closes the
    /// dialog, or <see cref="ConfirmDialogWith"/>, confirms the dialog; the window service then closes it.
    /// When the content asks to close, <see cref="OnContentRequestClose"/> runs.
    /// </summary>
    public abstract class DialogController<TContentController> : IDialogController
        where TContentController : IContentController
    {
        private bool _disposed;

        protected DialogController(TContentController dialogContentController)
        {
            DialogContentController = dialogContentController;
            DialogContentController.RequestClose += (_, _) => OnContentRequestClose();
        }

        public event EventHandler<IDialogCommandViewModel> DialogConfirmed;

        public TContentController DialogContentController { get; }

        IContentController IDialogController.Content => DialogContentController;

        public HeaderInformation HeaderInformation { get; } = new();

        public ObservableCollection<IDialogCommandViewModel> DialogCommands { get; } = new();

        public IDialogAccessProvider DialogAccessProvider { get; protected set; }

        /// <summary>The button the dialog was confirmed with (null until then, or when it was only closed).</summary>
        public IDialogCommandViewModel ConfirmedWith { get; private set; }

        public Task InitializeAsync()
        {
            OnInitialize();
            return DialogContentController.InitializeAsync();
        }

        public void Execute(IDialogCommandViewModel command)
        {
            if (command is DialogCommandViewModel { Execute: not null } function)
            {
                if (function.Execute())
                {
                    ConfirmDialogWith(command);
                }
                return;
            }

            if (command.Command?.CanExecute(null) ?? true)
            {
                command.Command?.Execute(null);
                if (command.ClosesDialog)
                {
                    ConfirmDialogWith(command);
                }
            }
        }

        /// <summary>Ends the dialog with the given button (null: without one).</summary>
        protected void ConfirmDialogWith(IDialogCommandViewModel command, DialogConfirmationOptions options = DialogConfirmationOptions.Ok, object parameter = null)
        {
            ConfirmedWith = command;
            DialogConfirmed?.Invoke(this, command);
        }

        public void Close()
        {
            OnClosing();
            DialogContentController.Close();
        }

        protected virtual void OnInitialize()
        {
        }

        /// <summary>The content asked to close; a dialog that should end then confirms itself here.</summary>
        protected virtual void OnContentRequestClose()
        {
        }

        protected virtual void OnClosing()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            if (disposing)
            {
                DialogContentController.Dispose();
            }
        }
    }
}
