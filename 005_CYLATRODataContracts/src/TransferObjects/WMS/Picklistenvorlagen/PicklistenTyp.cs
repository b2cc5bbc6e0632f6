/*
 * Names five pick-list kinds, each with a display name looked up in Properties.Resources by its
 * key; the underlying values run from 0 to 4 in declaration order.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
    using System.ComponentModel.DataAnnotations;

    public enum PicklistenTyp
    {
        [Display(Name = "WMS_PicklistenVorlagen_PicklistenTyp_BoxenPickliste", ResourceType = typeof(Properties.Resources))]
        BoxenPickliste,

        [Display(Name = "WMS_PicklistenVorlagen_PicklistenTyp_EazyShipping", ResourceType = typeof(Properties.Resources))]
        EazyshippingPickliste,

        [Display(Name = "WMS_PicklistenVorlagen_PicklistenTyp_RollendeKommisionierung", ResourceType = typeof(Properties.Resources))]
        RollendeKommisionierung,

        [Display(Name = "WMS_PicklistenVorlagen_PicklistenTyp_IdentischeAuftraege", ResourceType = typeof(Properties.Resources))]
        IdentischeAuftraege,

        /// <summary>
        /// Append new kinds after MobilerPacktisch, because inserting one earlier shifts the
        /// numeric value of every member that follows.
        /// </summary>
        [Display(Name = "WMS_PicklistenVorlagen_PicklistenTyp_MobilerPacktisch", ResourceType = typeof(Properties.Resources))]
        MobilerPacktisch
    }
}
