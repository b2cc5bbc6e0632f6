/*
 * Drives a dialog in which the user picks a customer group from a list, with a hint of how many
 * customers are affected. SetComboBoxValues resets the previous result and fills the choices
 * before the dialog is shown. Afterwards Result holds the chosen group, or null after cancelling.
 * Save is enabled only once a group is selected, and it also carries a confirmation question.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.CustomerGroup;

public sealed class CustomerGroupDialogController : DialogController<CustomerGroupController>
{
    private readonly IMessageWindowService _messageWindowService;

    public CustomerGroupDialogController(CustomerGroupController controller, IMessageWindowService messageWindowService) : base(controller)
    {
        _messageWindowService      = messageWindowService;
        HeaderInformation.Title    = VerkaufswegeResources.CustomerGroupDialog_Title;
        HeaderInformation.SubTitle = VerkaufswegeResources.CustomerGroupDialog_Subtitle;
        DialogCommands.Add(SaveCommand());
        DialogCommands.Add(CancelCommand());
    }

    /// <summary>
    /// Written only by SetComboBoxValues and by the save and cancel commands.
    /// </summary>
    public AvailableCustomerGroup Result { get; private set; }

    public void SetComboBoxValues(int countCustomers, IEnumerable<AvailableCustomerGroup> values)
    {
        // Clearing both the result and the selection stops a choice from an earlier use of the
        // dialog from carrying over.
        Result = null;
        DialogContentController.ViewModel.SelectedCustomerGroupId = null;
        DialogContentController.ViewModel.CountCustomer           = countCustomers;
        // ToList copies the values, so later changes to the caller's sequence do not alter the
        // offered choices.
        DialogContentController.ViewModel.DataSource              = values.ToList();
    }

    private IDialogCommandViewModel CancelCommand()
    {
        return DialogCommandViewModel.CancelCommand(new DelegateCommand(() => Result = null));
    }

    private IDialogCommandViewModel SaveCommand()
    {
        // The view model is captured once. The local functions read it when they run, so they see
        // the selection at click time.
        var vm = DialogContentController.ViewModel;
        // CanExecute guarantees that SelectedCustomerGroupId has a value here. Single expects
        // exactly one entry in DataSource with that id and throws on none or several.
        void OkCommand() =>
            Result = vm.DataSource.Single(x => x.Id == vm.SelectedCustomerGroupId.Value);

        bool CanExecute() => vm.SelectedCustomerGroupId.HasValue;

        // Only an OK click counts as confirmed. Cancel or any other result yields false.
        bool NeedsNewCustomerGroupToAssign() =>
            _messageWindowService.ShowMessage(VerkaufswegeResources.CustomerGroupDialog_Confirmation_Neue_Kundengruppe_Zuweisen,
                VerkaufswegeResources.CustomerGroupDialog_Confirmation_Caption, MessageBoxButton.OKCancel, MessageBoxIcon.Question, DialogResult.Cancel) == DialogResult.OK;

        return DialogCommandViewModel.SaveCommand(new DelegateCommand(OkCommand, CanExecute), NeedsNewCustomerGroupToAssign);
    }
}
