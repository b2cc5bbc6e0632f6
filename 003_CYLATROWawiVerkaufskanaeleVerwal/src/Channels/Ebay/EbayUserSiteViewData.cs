/*
 * Wraps one eBay user site model as a row of the site list. The row reads and writes the model
 * directly and does not copy its values, so edits go straight to the account's site. Only the
 * selection column is marked editable; platform and language are read-only and always reflect the
 * model.
 */
#nullable enable

#region Using Directives

using System.ComponentModel.DataAnnotations;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Shared.Extensions;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

internal sealed class EbayUserSiteViewData : DeprecatedViewModelBase
{
    private readonly IEbayUserSiteModel _ebayUserSiteModel;
    
    [ListViewColumnSettings(true, true, 1)]
    [Editable(true)]
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SiteViewItem_Selected_Ausgewählt),
        Description = nameof(VerkaufswegeResources.SiteViewItem_Selected_AusgewähltBeschreibung))]
    public bool IsSelected
    {
        get => _ebayUserSiteModel.IsSelected;
        // Set is given the action that writes to the model, the current model value and the new
        // value, so the change lands on the shared model instead of on a local field.
        set => Set(isSelected => _ebayUserSiteModel.IsSelected = isSelected, _ebayUserSiteModel.IsSelected, value);
    }

    [ListViewColumnSettings(true, true, 2)]
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SiteViewItem_Platform_Plattform),
        Description = nameof(VerkaufswegeResources.SiteViewItem_Platform_PlattformBeschreibung))]
    public string? Platform => _ebayUserSiteModel.Platform;

    [ListViewColumnSettings(false, false, 3)]
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SiteViewItem_Language_Sprache),
        Description = nameof(VerkaufswegeResources.SiteViewItem_Language_SpracheBeschreibung))]
    public string? SelectedLanguageIso => _ebayUserSiteModel.LanguageIso;

    internal EbayUserSiteViewData(IEbayUserSiteModel ebayUserSiteModel)
    {
        // The model is checked before it is stored, because every property reads through it.
        ebayUserSiteModel.ArgumentNotNull();

        _ebayUserSiteModel = ebayUserSiteModel;
    }
}
