/*
 * Wraps a VerwaltungController in a dialog for one distribution type. The constructor adds Save
 * and Cancel commands whose async actions, save enablement and can-save check all call into the
 * content controller. The stored type is pushed into the content controller when the dialog
 * initializes.
 */
using System.Threading;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal abstract class VerwaltungDialogControllerBase :
    DialogController<VerwaltungController>,
    IVerwaltungDialogController
{
    protected VerwaltungDialogControllerBase(VerwaltungController dialogContentController, DistributionType distributionType)
        : base(dialogContentController)
    {
        IDialogCommandViewModel cancelCommand = DialogCommandViewModel.CancelCommand(new AsyncCommand(OnCancelAsync));
        // Two separate checks both ask the content controller: IsSaveEnabled gates the command and
        // CanBeSaved is passed to the save command view model.
        IDialogCommandViewModel saveCommand = DialogCommandViewModel.SaveCommand(
            new AsyncCommand(OnSaveAsync, IsSaveEnabled),
            () => DialogContentController.CanBeSaved());

        // Save is added before Cancel, so the command list holds them in that order.
        DialogCommands.Add(saveCommand);
        DialogCommands.Add(cancelCommand);

        DistributionType = distributionType;
        // This abstract method is called from the base constructor, so a derived override runs
        // before the derived constructor body and sees none of the fields that body sets.
        InitializeLocalizations();
    }

    public abstract void InitializeLocalizations();

    protected override void OnInitialize()
    {
        DialogContentController.SelectedDistributionType = DistributionType;
        base.OnInitialize();
    }

    private bool IsSaveEnabled()
    {
        return DialogContentController.IsSaveEnabled();
    }

    private Task OnCancelAsync(CancellationToken cancellationToken = default)
    {
        return DialogContentController.CancelChangesAsync(cancellationToken);
    }

    private Task OnSaveAsync(CancellationToken cancellationToken = default)
    {
        return DialogContentController.SaveChangesAsync(cancellationToken);
    }

    public DistributionType DistributionType
    {
        get;
    }
}
