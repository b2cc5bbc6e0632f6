/*
 * Row model for an activated shop module in a list view: License and Name are shown read-only in
 * columns 1 and 2, with captions and descriptions from VerkaufswegeResources, while Id is carried
 * along in a hidden column.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared
{
    public sealed class ModuleViewModel : ViewModelBase
    {
        [ListViewColumnSettings(isVisible: true, displayIndex: 1, isReadOnly: true)]
        [Display(Name = nameof(VerkaufswegeResources.ModuleViewModel_License_Lizenzschlüssel),
            Description = nameof(VerkaufswegeResources.ModuleViewModel_License_LizenzschlüsselBeschreibung),
            ResourceType = typeof(VerkaufswegeResources))]
        public string License { get; set; }

        [ListViewColumnSettings(isVisible: true, displayIndex: 2, isReadOnly: true)]
        [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ModuleViewModel_Name_Erweiterung),
            Description = nameof(VerkaufswegeResources.ModuleViewModel_Name_ErweiterungBeschreibung))]
        public string Name { get; set; }

        /// <summary>
        /// Hidden and placed at index 9999 so that it sorts after every visible column.
        /// </summary>
        [ListViewColumnSettings(isVisible: false, displayIndex: 9999, isReadOnly: false)]
        public string Id { get; set; }

        public ModuleViewModel()
        {

        }
    }
}
