/*
 * Row model for an eBay marketplace list, built once from an EbayUserMarketplaceDto: the
 * constructor copies the site key, selection flag, display name and language into plain
 * properties. Nothing here writes edits back to the DTO after construction.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Ebay;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay
{
    internal class SiteViewItem : ViewModelBase
    {
        /// <summary>
        /// A null site throws on the first member access.
        /// </summary>
        public SiteViewItem(EbayUserMarketplaceDto site)
        {
            SiteKey = site.SiteKey;
            Selected = site.Selected;
            // Platform is filled from the DTO's DisplayName.
            Platform = site.DisplayName;
            Language = site.Language;
        }

        [ListViewColumnSettings(false, false, 9999, double.NaN)]
        public EbaySiteKey SiteKey { get; set; }

        /// <summary>
        /// Selected is the only property marked Editable(true); unlike the shop rows it is a plain
        /// auto-property and does not go through SetField.
        /// </summary>
        [Editable(true)]
        [ListViewColumnSettings(true, true, 1, double.NaN)]
        [Display(ResourceType = typeof(VerkaufswegeResources),
            Name = nameof(VerkaufswegeResources.SiteViewItem_Selected_Ausgewählt),
            Description = nameof(VerkaufswegeResources.SiteViewItem_Selected_AusgewähltBeschreibung))]
        public bool Selected { get; set; }

        [ListViewColumnSettings(true, true, 2, double.NaN)]
        [Display(ResourceType = typeof(VerkaufswegeResources),
            Name = nameof(VerkaufswegeResources.SiteViewItem_Platform_Plattform),
            Description = nameof(VerkaufswegeResources.SiteViewItem_Platform_PlattformBeschreibung))]
        public string Platform { get; set; }

        [ListViewColumnSettings(true, true, 3, double.NaN)]
        [Display(ResourceType = typeof(VerkaufswegeResources),
            Name = nameof(VerkaufswegeResources.SiteViewItem_Language_Sprache),
            Description = nameof(VerkaufswegeResources.SiteViewItem_Language_SpracheBeschreibung))]
        public string Language { get; set; }
    }
}
