using System.Collections.ObjectModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// What a dialog window shows and asks of its controller: head, content, buttons and access.
    /// The window closes when the controller raises <see cref="DialogConfirmed"/>.
    /// </summary>
    public interface IDialogController : IDisposable
    {
        event EventHandler<IDialogCommandViewModel> DialogConfirmed;

        HeaderInformation HeaderInformation { get; }

        IContentController Content { get; }

        ObservableCollection<IDialogCommandViewModel> DialogCommands { get; }

        IDialogAccessProvider DialogAccessProvider { get; }

        /// <summary>Initialises the dialog and its content; the task ends when the content's asynchronous initialisation does.</summary>
        Task InitializeAsync();

        /// <summary>A button was pressed: runs it and, if it closes the dialog, confirms the dialog with it.</summary>
        void Execute(IDialogCommandViewModel command);

        void Close();
    }
}
