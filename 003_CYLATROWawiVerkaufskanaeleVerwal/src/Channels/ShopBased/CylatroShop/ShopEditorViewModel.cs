/*
 * Holds the state bound by the shop account editor. This covers the commands for modules, the
 * connection test and shop links, plus the data sources for companies, categories, currencies,
 * languages, customer groups and modules. It also keeps the text from the last connection test and
 * two fixed links. Commands and data sources have internal setters, so code in this assembly fills
 * them in after construction. Until then they are null.
 */
using System;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.License.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;

internal sealed class ShopEditorViewModel : VerwaltungAccountViewModelBase<IShopAccount>
{
    public ICommand AddModuleCommand { get; internal set; }

    public ICommand RemoveModuleCommand { get; internal set; }

    public ICommand ConnectionParametersCommand { get; internal set; }

    public ICommand TestShopAnfordernCommand { get; internal set; }

    public ICommand CheckboxDefaultChangedCommand { get; internal set; }

    public ICommand CheckboxSelectedChangedCommand { get; internal set; }

    public ICommand TestConnectionCommand { get; internal set; }

    public ICommand DeleteShopLinkCommand { get; internal set; }

    public ICommand ShowVerfuegbareModuleCommand { get; internal set; }

    public CompanyDataSource CompanyDataSource { get; internal set; }

    public CategoryDataSource CategoryDataSource { get; internal set; }

    public ViewModelDataSource<CurrencyViewModel> WaehrungViewModelDataSource { get; internal set; }

    public ViewModelDataSource<LanguageViewModel> SpracheViewModelDataSource { get; internal set; }

    public ViewModelDataSource<CustomerGroupViewModel> KundengruppeViewModelDataSource { get; internal set; }

    public ViewModelDataSource<ModuleViewModel> ModuleViewModelDataSource { get; internal set; }

    private string _messageVerbindungTesten;

    /// <summary>
    /// Changes go through the base class's SetField, unlike the command and data source properties,
    /// which are plain auto-properties.
    /// </summary>
    public string MessageVerbindungTesten
    {
        get => _messageVerbindungTesten;
        set => SetField(ref _messageVerbindungTesten, value);
    }

    /// <summary>
    /// Both URIs are built once per instance when it is constructed. A resource text that is not a
    /// valid absolute URI makes the constructor throw.
    /// </summary>
    public Uri TestShopUri { get; } = new(VerkaufswegeResources.TestShopCommand_Execute_Url);

    public Uri VerfuegbareModuleUri { get; } =
        new(VerkaufswegeResources.ShopEditorView_Button_VerfuegbareModuleAnzeigen_Url);
}
