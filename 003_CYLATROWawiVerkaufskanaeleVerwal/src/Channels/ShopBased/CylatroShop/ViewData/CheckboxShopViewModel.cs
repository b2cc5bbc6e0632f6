/*
 * Row view models for the shop editor grids. Languages, currencies and customer groups share
 * CheckboxShopViewModel<T>, which wraps one shop account key-value entry. It exposes Key and Name
 * read-only and passes every read and write of Selected and IsDefault straight to that entry, so
 * grid edits change the shop account objects themselves. ModuleViewModel wraps one shop account
 * module and shows its license key, name and id the same pass-through way.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Keys;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;

public sealed class LanguageViewModel : CheckboxShopViewModel<SpracheKey>
{
    public LanguageViewModel(IShopAccountSprache sprache) : base(sprache)
    {
    }
}

public sealed class CurrencyViewModel : CheckboxShopViewModel<WaehrungKey>
{
    public CurrencyViewModel(IShopAccountWaehrung waehrung) : base(waehrung)
    {
    }
}

public sealed class CustomerGroupViewModel : CheckboxShopViewModel<KundenGruppeKey>
{
    public CustomerGroupViewModel(IShopAccountKundengruppe kundengruppe) : base(kundengruppe)
    {
        // The base class keeps the entry only privately and as IShopAccountKeyValueBase<T>, so the
        // customer group is stored again here to expose its full type.
        ShopAccountKundengruppe = kundengruppe;
    }

    [ListViewColumnSettings(false, false, 9999, double.NaN, VisibleIndex = 100)]
    public IShopAccountKundengruppe ShopAccountKundengruppe
    {
        get;
    }
}

public sealed class ModuleViewModel : DeprecatedViewModelBase
{
    public ModuleViewModel(IShopAccountModule shopAccountModule)
    {
        ShopAccountModule = shopAccountModule;
    }

    [ListViewColumnSettings(false, false, 9999, double.NaN)]
    public IShopAccountModule ShopAccountModule
    {
        get;
    }

    [Display(Name = "ModuleViewModel_License_Lizenzschlüssel", ResourceType = typeof(VerkaufswegeResources))]
    [ListViewColumnSettings(true, true, 1, 140)]
    public string License => ShopAccountModule.Lizenzkey;

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ModuleViewModel_Name_Erweiterung")]
    [ListViewColumnSettings(true, true, 2, 140)]
    public string Name => ShopAccountModule.Name;

    [ListViewColumnSettings(false, false, 9999, double.NaN)]
    public string Id => ShopAccountModule.Id;
}

public abstract class CheckboxShopViewModel<T> : DeprecatedViewModelBase, ICheckboxShopViewModel where T : IdentityKeyBase<T>
{
    /// <summary>
    /// Holds all the row's state; this class keeps no fields of its own besides this reference.
    /// </summary>
    private readonly IShopAccountKeyValueBase<T> _valueBase;

    protected CheckboxShopViewModel(IShopAccountKeyValueBase<T> valueBase)
    {
        _valueBase = valueBase;
    }

    [ListViewColumnSettings(false, false, 9999, double.NaN, VisibleIndex = 100)]
    public T Key
    {
        get
        {
            return _valueBase.Key;
        }
    }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopEditorView_Spalte_Name")]
    [ListViewColumnSettings(true, true, 1, double.NaN)]
    public string Name
    {
        get
        {
            return _valueBase.Name;
        }
    }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopEditorView_Spalte_Aktiv")]
    [ListViewColumnSettings(true, true, 2, double.NaN)]
    [Editable(true)]
    public bool Selected
    {
        get
        {
            return _valueBase.IsSelected;
        }
        set
        {
            // The current value is read before the write, and the write is handed to the base Set
            // as a delegate rather than assigned directly.
            Set(newValue => _valueBase.IsSelected = newValue, _valueBase.IsSelected, value);
        }
    }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopEditorView_Spalte_Standard")]
    [ListViewColumnSettings(true, true, 3, double.NaN)]
    [Editable(true)]
    public bool IsDefault
    {
        get
        {
            return _valueBase.IsDefault;
        }
        set
        {
            // Nothing here clears IsDefault on other rows or requires Selected;
            // GridControlBehavior only sets it on selected rows that are not yet default.
            Set(newValue => _valueBase.IsDefault = newValue, _valueBase.IsDefault, value);
        }
    }
}
