using System.Threading;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

/// <summary>
/// Base of the older dialog shells over the management controller: save and cancel commands
/// forwarded to the content controller; the shell chooses its channel itself through
/// <see cref="VerwaltungController.RestrictDisplayedAccounts"/>.
/// </summary>
internal abstract class VerwaltungDialogController :
    DialogController<VerwaltungController>,
    IVerwaltungDialogController
{
    protected VerwaltungDialogController(VerwaltungController dialogContentController)
        : base(dialogContentController)
    {
        DialogCommands.Add(DialogCommandViewModel.SaveCommand(
            new AsyncCommand(cancellationToken => DialogContentController.SaveChangesAsync(cancellationToken), () => DialogContentController.IsSaveEnabled()),
            () => DialogContentController.CanBeSaved()));
        DialogCommands.Add(DialogCommandViewModel.CancelCommand(
            new AsyncCommand(cancellationToken => DialogContentController.CancelChangesAsync(cancellationToken))));

        InitializeLocalizations();
    }

    public abstract void InitializeLocalizations();
}
