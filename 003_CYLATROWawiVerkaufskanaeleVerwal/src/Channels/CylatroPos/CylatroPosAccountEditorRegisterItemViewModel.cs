/*
 * Wraps one CylatroPos account register as a row for a list view, showing its subshop key,
 * description and auth token as read-only values and its locked flag as the only editable value.
 * Every property reads straight through to the wrapped register, so no state is copied, and an
 * edit to the locked flag changes the register object itself before bindings are notified.
 */
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    internal class CylatroPosAccountEditorRegisterItemViewModel : ViewModelBase
    {
        public CylatroPosAccountEditorRegisterItemViewModel(CylatroPosAccountRegister register)
        {
            AccountRegister = register;
        }

        /// <summary>
        /// Shared with the caller, so changes made here are visible to anyone else holding this
        /// register.
        /// </summary>
        public CylatroPosAccountRegister AccountRegister { get; }

        public ShopSubshopKey SubshopKey => AccountRegister.SubshopKey;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_RegisterList_Description), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(true, true, 9999, double.NaN)]
        public string Description => AccountRegister.Description;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_RegisterList_AuthToken), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(true, true, 9999, double.NaN)]
        public string AuthToken => AccountRegister.AuthToken;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_RegisterList_IsClosed), ResourceType = typeof(VerwaltungResources))]
        [Editable(allowEdit: true)]
        [ListViewColumnSettings(true, true, 9999, double.NaN)]
        public bool IstGesperrt
        {
            get => AccountRegister.IstGesperrt;

            set
            {
                // An unchanged value returns early, so setting the same value raises no change
                // notification.
                if (AccountRegister.IstGesperrt == value)
                    return;

                AccountRegister.IstGesperrt = value;
                // Raised after the write, so listeners that re-read the property get the new
                // value.
                RaisePropertyChanged(nameof(IstGesperrt));
            }
        }
    }
}
