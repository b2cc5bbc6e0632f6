/*
 * Lets the user pick a replacement customer group from a list and returns the choice in Result.
 * CustomerGroupDialogController wraps CustomerGroupController, whose view model holds the offered
 * groups, the selected key and a customer count. Callers fill it through SetComboBoxValues before
 * showing it. Save looks the selected key up in the list, and Cancel clears Result.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Keys;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;

public sealed class AvailableCustomerGroup
{
    public AvailableCustomerGroup(KundenGruppeKey kundenGruppeKey, string name)
    {
        KundenGruppeKey = kundenGruppeKey;
        Name = name;
    }

    public KundenGruppeKey KundenGruppeKey { get; }
    public string Name { get; }
}

public sealed class CustomerGroupController : WawiContentControllerBase<CustomerGroupViewModel>
{
    public CustomerGroupController()
    {
        ViewModel = new CustomerGroupViewModel();
    }
}

public sealed class CustomerGroupDialogController : DialogController<CustomerGroupController>
{
    private readonly IMessageWindowService _messageWindowService;
    /// <summary>
    /// Starts as null. SetComboBoxValues, ClearResult and Cancel set it back to null, and a
    /// successful Save sets it.
    /// </summary>
    public AvailableCustomerGroup? Result { get; private set; } = null!;

    public CustomerGroupDialogController(CustomerGroupController controller, IMessageWindowService messageWindowService)
        : base(controller)
    {
        _messageWindowService = messageWindowService;
        HeaderInformation.Title = VerkaufswegeResources.CustomerGroupDialog_Title;
        HeaderInformation.SubTitle = VerkaufswegeResources.CustomerGroupDialog_Subtitle;

        DialogCommands.Add(SaveCommand());
        DialogCommands.Add(CancelCommand());
    }

    public void ClearResult()
    {
        Result = null;
    }

    public void SetComboBoxValues(int countCustomers, IEnumerable<AvailableCustomerGroup> values)
    {
        // Resetting both Result and the selection means an earlier run of the dialog cannot leak
        // into the next one.
        Result = null;
        DialogContentController.ViewModel.SelectedCustomerGroup = null;
        DialogContentController.ViewModel.CountCustomer = countCustomers;
        // The sequence is materialized once into a list, so Save searches a fixed collection.
        DialogContentController.ViewModel.DataSource = values.ToList();
    }

    private IDialogCommandViewModel CancelCommand()
        => DialogCommandViewModel.CancelCommand(new DelegateCommand(() => Result = null));

    private IDialogCommandViewModel SaveCommand()
    {
        // Captured when the constructor builds the command, so both lambdas read this view model
        // instance.
        var vm = DialogContentController.ViewModel;
        // Single throws unless exactly one entry has the selected key. Save is only enabled while
        // IsNullOrNew reports false for the selection.
        return DialogCommandViewModel.SaveCommand(
            new DelegateCommand(
                () => { Result = vm.DataSource.Single(x => x.KundenGruppeKey == vm.SelectedCustomerGroup); },
                () => !vm.SelectedCustomerGroup.IsNullOrNew()));
    }
}
