/*
 * Activates a shop module from the license key entered in the view model and reports the result
 * through a callback. ActivateModule reads and clears the key, then checks the account's existing
 * modules for the same key. If the key is already there, it shows a message and stops. Otherwise
 * it asks the module service to activate the key and passes the name, version and key to the
 * caller's action. IsBusy is raised for the duration of that call, and any exception is turned
 * into a message box.
 */
using System;
using System.Linq;
using System.Net.Http;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module;

internal sealed class ModuleAddController : WawiContentControllerBase<ModuleAddViewModel>
{
    private readonly IMessageWindowService _messageWindowService;
    private readonly IShopModuleService _shopModuleService;

    public ModuleAddController(
        IMessageWindowService messageWindowService,
        IShopModuleService shopModuleService)
    {
        _messageWindowService = messageWindowService;
        _shopModuleService = shopModuleService;
        ViewModel = new ModuleAddViewModel();
    }

    public void ActivateModule(IShopAccount config, Action<(string ModuleName, string? Version, string License)> addModuleAction)
    {
        // The key is cleared before the duplicate check, so the input field is empty afterwards
        // even when the key is rejected.
        var moduleLicense = GetAndClearLicense();
        // Keys match with current-culture case-insensitive comparison, so "abc" and "ABC" count as
        // the same license.
        var licenseExists = config.Module.Any(m
            => m.Lizenzkey.Equals(moduleLicense, StringComparison.CurrentCultureIgnoreCase));
        
        if (licenseExists)
        {
            _messageWindowService.ShowMessage(
                string.Format(VerkaufswegeResources.ShopAddModuleCommand_Execute_Lizenzschlüssel_BereitsAktiv,
                    moduleLicense),
                VerkaufswegeResources.Shop_ModuleAddView_Lizenzschluessel);

            return;
        }

        try
        {
            ViewModel.IsBusy = true;

            var (moduleName, moduleVersion) = _shopModuleService.ActivateModule(config, moduleLicense);
            
            // This runs inside the try, so an exception thrown by the caller's action is also
            // caught and shown as an error message.
            addModuleAction.Invoke((moduleName, moduleVersion, moduleLicense));
        }
        catch (Exception e)
        {
            ViewModel.IsBusy = false;
            
            HandleException(e);
        }
        finally
        {
            ViewModel.IsBusy = false;
        }
    }

    protected override void OnInitialize()
    {
        ViewModel.LicenseKey = string.Empty;
    }

    private string GetAndClearLicense()
    {
        // Trim removes surrounding whitespace, so " ABC " is checked and sent as "ABC".
        var licenseKey = ViewModel.LicenseKey.Trim();
                ViewModel.LicenseKey = string.Empty;
                
                return licenseKey;
    }

    private void HandleException(Exception exception)
    {
        // HTTP failures get one fixed text. Any other exception shows the message of its innermost
        // exception.
        var message = exception is HttpRequestException
            ? VerkaufswegeResources.ShopAddModule_Http_Fehler
            : string.Format(VerkaufswegeResources.ShopAddModule_Unbekannter_Fehler,
                exception.GetBaseException().Message);

        _messageWindowService.ShowMessage(message, VerkaufswegeResources.Shop_ModuleAddView_Lizenzschluessel);
    }
}
