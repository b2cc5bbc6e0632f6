/*
 * Removes one module license from the shop being edited. It asks the shop editor controller to
 * deactivate the license and deletes the license from the configuration's module list. If the
 * license is also in the editor's AddedModules, it is removed there too. Finally the module
 * display is refreshed and a confirmation is shown, while any exception along the way ends in a
 * warning box instead of propagating.
 */
using CYLATRO.Domain.Wawi.Vertriebswege.Shop;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;
using System.Linq;
using System.Net.Http;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Commands;

internal sealed class CylatroShopRemoveModuleCommand : CommandBase<ModuleViewModel>
{
    private readonly CylatroShopEditorController _shopEditorController;
    private readonly IMessageWindowService   _messageWindowService;

    public CylatroShopRemoveModuleCommand(CylatroShopEditorController shopEditorController, IMessageWindowService messageWindowService)
    {
        _shopEditorController = shopEditorController;
        _messageWindowService = messageWindowService;
    }

    public override void Execute(ModuleViewModel args)
    {
        // A null row is ignored, and no message is shown.
        if (args == null) return;
        var config = _shopEditorController.CurrentShopConfiguration;
        try
        {
            // Deactivation runs first. If it throws, the catch is reached before either list is
            // touched, and the license stays in the configuration.
            _shopEditorController.DeactivateModule(config, args.License);
            // Single throws unless exactly one license matches, and that exception is reported
            // through the catch below as an unknown error.
            config.ModuleLicenses.Remove(config.ModuleLicenses.Single(x => x.License == args.License));
            var tupleItem = _shopEditorController.AddedModules.SingleOrDefault(x => x.Item2.License == args.License);
            // SingleOrDefault yields a default tuple when nothing matches, and that tuple's Item2
            // is null. The null check therefore tells whether the license was present in
            // AddedModules.
            if (tupleItem.Item2 != null)
            {
                _shopEditorController.AddedModules.Remove(tupleItem);
            }
            _shopEditorController.RefreshModules();
            _messageWindowService.ShowMessage(string.Format(VerkaufswegeResources.CylatroShopRemoveModuleCommand_Modul_Entfernt, args.Name),
                VerkaufswegeResources.CylatroShopRemoveModuleCommand_Caption, MessageBoxButton.OK, MessageBoxIcon.Information);
        }
        catch (Exception exception)
        {
            HandleException(exception);
        }
    }

    private void HandleException(Exception exception)
    {
        // HTTP failures get their own text. For any other exception, its message is inserted into
        // a generic error text.
        var message = exception is HttpRequestException
            ? VerkaufswegeResources.CylatroShopRemoveModule_Http_Fehler
            : string.Format(VerkaufswegeResources.CylatroShopRemoveModule_Unbekannter_Fehler, exception.Message);
        _messageWindowService.ShowMessage(message, VerkaufswegeResources.CylatroShopRemoveModuleCommand_Caption, MessageBoxButton.OK, MessageBoxIcon.Warning);
    }
}
