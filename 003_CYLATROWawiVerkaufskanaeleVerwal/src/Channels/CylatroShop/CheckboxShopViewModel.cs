/*
 * Base for selectable shop list rows keyed by a typed identity key: each row holds a key, a
 * display name and two editable flags, Selected and IsDefault. Derived classes fix the key type
 * and fill Key and Name themselves, since the protected constructor sets nothing and both flags
 * start false.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    public abstract class CheckboxShopViewModel<T> : ViewModelBase, ICheckboxShopViewModel where T : IdentityKeyBase<T>
    {
        private bool _isDefault;
        private bool _selected;

        protected CheckboxShopViewModel()
        {
        }

        /// <summary>
        /// Key alone gets false, false and 9999 in this attribute, unlike the three other columns,
        /// and it carries no Display metadata.
        /// </summary>
        [ListViewColumnSettings(false, false, 9999, double.NaN)]
        public T Key { get; set; }

        [ListViewColumnSettings(true, true, 1, double.NaN)]
        [Display(ResourceType = typeof(VerkaufswegeResources),
            Name = nameof(VerkaufswegeResources.CylatroShopIEnumerableViewModel_Name),
            Description = nameof(VerkaufswegeResources.CylatroShopIEnumerableViewModel_Name_Description))]
        public string Name { get; set; }

        /// <summary>
        /// Selected and IsDefault are the only properties here marked Editable(true); the Display
        /// name and description are resource keys resolved from VerkaufswegeResources.
        /// </summary>
        [Editable(true)]
        [ListViewColumnSettings(true, true, 2, double.NaN)]
        [Display(ResourceType = typeof(VerkaufswegeResources),
            Name = nameof(VerkaufswegeResources.CylatroShopIEnumerableViewModel_Selected_Aktiv),
            Description = nameof(VerkaufswegeResources.CylatroShopIEnumerableViewModel_Selected_Aktiv_Description))]
        public bool Selected
        {
            get => _selected;
            set
            {
                // The equality guard keeps an unchanged assignment, such as setting true when the
                // flag is already true, from ever reaching SetField.
                if (_selected != value)
                {
                    SetField(ref _selected, value);
                }
            }
        }

        [Editable(true)]
        [ListViewColumnSettings(true, true, 3, double.NaN)]
        [Display(ResourceType = typeof(VerkaufswegeResources),
            Name = nameof(VerkaufswegeResources.CylatroShopIEnumerableViewModel_Standard),
            Description = nameof(VerkaufswegeResources.CylatroShopIEnumerableViewModel_Standard_Description))]
        public bool IsDefault
        {
            get => _isDefault;
            set
            {
                // Same guard as Selected: SetField is called only when the new value differs from
                // the stored one.
                if (_isDefault != value)
                {
                    SetField(ref _isDefault, value);
                }
            }
        }
    }
}
