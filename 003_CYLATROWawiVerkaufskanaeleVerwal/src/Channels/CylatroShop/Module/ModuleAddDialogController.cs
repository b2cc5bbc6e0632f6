/*
 * Wraps ModuleAddController in a dialog with a header and a single save command. The caller
 * assigns ShopConfiguration, RefreshModules and AppendToAddedModules before showing it. Save
 * passes all three to ActivateModule and is enabled only while the entered key is not blank.
 */
using CYLATRO.Domain.Wawi.Vertriebswege.Shop;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Module;

internal sealed class ModuleAddDialogController : DialogController<ModuleAddController>
{
    private readonly ModuleAddController _moduleAddController;

    public ModuleAddDialogController(ModuleAddController dialogContentController) : base(dialogContentController)
    {
        _moduleAddController        =  dialogContentController;
        HeaderInformation.Title     =  VerkaufswegeResources.CylatroShopModuleAddController_Title;
        HeaderInformation.SubTitle  =  VerkaufswegeResources.CylatroShopModuleAddController_Subtitle;
        HeaderInformation.DocumentationLink = new Uri("https://www.shop-vendor.example/online-shopsystem/funktionen/erweiterungen-module");
        // The lambdas read the properties and the view model at click time, so values assigned
        // after construction are the ones used.
        DialogCommands.Add(DialogCommandViewModel.SaveCommand(new CYLATRO.Mvvm.Command.DelegateCommand(() =>
        {
            _moduleAddController.ActivateModule(ShopConfiguration, RefreshModules, AppendToAddedModules);
        }, () => _moduleAddController.ViewModel.SaveButtonEnabled)));
    }

    public ShopConfiguration ShopConfiguration { get; set; }
    public Action            RefreshModules    { get; set; }

    public Action<ShopModuleLicense> AppendToAddedModules { get; set; }
}
