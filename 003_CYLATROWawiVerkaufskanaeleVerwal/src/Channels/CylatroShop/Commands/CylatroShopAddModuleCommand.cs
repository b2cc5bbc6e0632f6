/*
 * Starts adding a module license to the shop being edited. It first commits pending editor
 * changes, then stops with a message box if the configuration still needs a connection test or has
 * no shop license. Otherwise it wires the module add dialog controller to the current
 * configuration and to the editor's refresh action and added-module list, then shows a fixed 400
 * by 165 dialog. Activation itself happens later, in that dialog's save command.
 */
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Module;
using System.Windows;
using MessageBoxButton = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxButton;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Commands;

internal sealed class CylatroShopAddModuleCommand : CommandBase
{
    private readonly IDialogWindowService          _dialogWindowService;
    private readonly IMessageWindowService         _messageWindowService;
    private readonly CylatroShopEditorController       _shopEditorController;
    private readonly ModuleAddDialogController     _addDialogController;

    public CylatroShopAddModuleCommand(ModuleAddDialogController addDialogController, IDialogWindowService dialogWindowService, IMessageWindowService messageWindowService, 
        CylatroShopEditorController shopEditorController)
    {
        _dialogWindowService  = dialogWindowService;
        _messageWindowService = messageWindowService;
        _shopEditorController = shopEditorController;
        _addDialogController  = addDialogController;
    }


    public override void Execute(object parameter)
    {
        // Changes are accepted before CurrentShopConfiguration is read, so the checks below see
        // the values just entered in the editor.
        _shopEditorController.AcceptChanges();
        var config = _shopEditorController.CurrentShopConfiguration;
        // An untested connection stops here with a warning, and no dialog is shown.
        if (config.NeedsConnectionTest)
        {
            _messageWindowService.ShowMessage(VerkaufswegeResources.ShopValidationService_ValidateShops_Verbindung_Testen,
                VerkaufswegeResources.CylatroShopEditorController_Verbindungstest_Caption, MessageBoxButton.OK, MessageBoxIcon.Warning);
            return;
        }
        // A null, empty or whitespace-only shop license also blocks the dialog.
        if (string.IsNullOrWhiteSpace(config.License))
        {
            _messageWindowService.ShowMessage(VerkaufswegeResources.CylatroShopAddModuleCommand_Execute_CYLATROShopNichtLizensiert, 
                VerkaufswegeResources.CylatroShopEditorController_CanAddNewAccount_Lizenzfehler, MessageBoxButton.OK, MessageBoxIcon.Question);
            return;
        }

        // These properties are reassigned on every execution, so the dialog always works on the
        // configuration read above rather than one from an earlier call.
        _addDialogController.ShopConfiguration = config;
        _addDialogController.RefreshModules    = _shopEditorController.RefreshModules;
        // The callback captures config, so each activated license lands in the editor's
        // AddedModules paired with the shop it was added to.
        _addDialogController.AppendToAddedModules = x => _shopEditorController.AddedModules.Add((config, x));
        var size = new Size(400, 165);
        _dialogWindowService.ShowDialog(_addDialogController, new WindowSettings
        {
            WindowTitle = "CYLATRO-Wawi",
            Size        = size,
            CanResize   = false,
            MinSize     = size
        });
    }
}
