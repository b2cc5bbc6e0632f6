/*
 * Sets up the dialog for adding a module to a shop account, taking its title, subtitle and help
 * link from resources. Save calls ActivateModule on the content controller with ShopConfiguration
 * and AddModuleAction. The lambda reads both properties only when Save runs, so callers can set
 * them after construction, as long as it is before saving.
 */
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module;

internal sealed class ModuleAddDialogController : DialogController<ModuleAddController>
{
    public ModuleAddDialogController(ModuleAddController dialogContentController) : base(dialogContentController)
    {
        HeaderInformation.Title = VerkaufswegeResources.ShopModuleAddController_Title;
        HeaderInformation.SubTitle = VerkaufswegeResources.ShopModuleAddController_Subtitle;
        HeaderInformation.DocumentationLink = new Uri(VerkaufswegeResources.ShopModuleAddController_Url);
        // Save stays disabled until the license key holds some non-whitespace text; an empty or
        // blank key keeps it off.
        DialogCommands.Add(
            DialogCommandViewModel.SaveCommand(
                new DelegateCommand(() => DialogContentController.ActivateModule(ShopConfiguration, AddModuleAction), () => !string.IsNullOrWhiteSpace(DialogContentController.ViewModel.LicenseKey))
            )
        );
    }

    public IShopAccount ShopConfiguration { get; set; }
    public Action<(string ModuleName, string? Version, string License)> AddModuleAction { get; set; }
}
