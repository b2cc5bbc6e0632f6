/*
 * Activates a module license on a shop configuration. ActivateModule takes the trimmed key from
 * the view model, clears the input, and rejects keys the configuration already has. It then asks
 * the license service to activate the module, by shop key or, for an unsaved shop, by the shop's
 * URL, sync credentials and license. On success the license is added to the configuration and
 * passed to both caller callbacks; any failure is shown as a warning.
 */
using System;
using System.Linq;
using System.Net.Http;
using CYLATRO.Domain.Wawi.Vertriebswege.Shop;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Sync.Core.Services.dbeS.License;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Module;

internal sealed class ModuleAddController : WawiContentControllerBase<ModuleAddViewModel>
{
    private readonly IMessageWindowService _messageWindowService;
    private readonly IDbeSLicenseService _licenseService;

    public ModuleAddController(IMessageWindowService messageWindowService,
        IDbeSLicenseService licenseService)
    {
        _messageWindowService = messageWindowService;
        _licenseService       = licenseService;
        // Starting with an empty key keeps SaveButtonEnabled false until the user types something.
        ViewModel             = new ModuleAddViewModel {LicenseKey = string.Empty};
    }

    public async void ActivateModule(ShopConfiguration config, Action refreshModules, Action<ShopModuleLicense> appendToAddedModules)
    {
        // The input is cleared before any check, so it is empty again whether activation succeeds,
        // is rejected or fails.
        var moduleLicense = GetAndClearLicense();
        // The comparison ignores case under the current culture, so "abc-1" and "ABC-1" count as
        // the same license.
        if (config.ModuleLicenses.Any(m => m.License.Equals(moduleLicense, StringComparison.CurrentCultureIgnoreCase)))
        {
            _messageWindowService.ShowMessage(string.Format(VerkaufswegeResources.CylatroShopAddModuleCommand_Execute_Lizenzschlüssel_0_BereitsAktiv, moduleLicense),
                VerkaufswegeResources.CylatroShopEditorView_Lizenzschlüssel, MessageBoxButton.OK, MessageBoxIcon.Warning);
            return;
        }

        try
        {
            (string id, string name) result;
            // A configuration whose key is new has no kShop yet, so activation is done with its
            // connection data and shop license instead.
            if (config.Key.IsNew())
            {
                result = await _licenseService.ActivateModuleWithoutShopKeyAsync(config.URL, config.SyncName, config.SyncPassword, config.License, moduleLicense);
            }
            else
            {
                result = await _licenseService.ActivateModuleAsync(config.Key.kShop, moduleLicense);
            }

            // The service returns the module's id and name; the license key itself is the trimmed
            // input.
            var (id, name) = result;
            var license = new ShopModuleLicense
            {
                Id      = id,
                Name    = name,
                License = moduleLicense,
            };
            // The license is added before the callbacks run, so refreshModules already finds it in
            // the configuration.
            config.ModuleLicenses.Add(license);
            appendToAddedModules.Invoke(license);
            refreshModules.Invoke();
        }
        catch (Exception exception)
        {
            HandleException(exception);
        }
    }

    protected override void OnInitialize()
    {
        // Resets the key on initialization, so a reused dialog starts with an empty input.
        ViewModel.LicenseKey = string.Empty;
    }

    private string GetAndClearLicense()
    {
        var license = ViewModel.LicenseKey.Trim();
        ViewModel.LicenseKey = string.Empty;
        return license;
    }

    private void HandleException(Exception exception)
    {
        // HTTP failures get their own text. Any other exception's message goes into a generic
        // error text.
        var message = exception is HttpRequestException
            ? VerkaufswegeResources.CylatroShopAddModule_Http_Fehler
            : string.Format(VerkaufswegeResources.CylatroShopRemoveModule_Unbekannter_Fehler, exception.Message);
        _messageWindowService.ShowMessage(message, VerkaufswegeResources.CylatroShopEditorView_Lizenzschlüssel, MessageBoxButton.OK, MessageBoxIcon.Warning);
    }
}
