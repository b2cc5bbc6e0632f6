/*
 * Each Display name is a key resolved through the Resources class, so the text shown for these
 * three members comes from localized resources rather than from literals.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Properties;

    [DataContract(Name = "ArtikelBestandFields")]
    [Serializable]
    public enum ArtikelBestandFields
    {
        /// <summary>
        /// No explicit values are given, so the members number 0, 1 and 2 in declaration order, and
        /// inserting or reordering members shifts those numbers.
        /// </summary>
        [EnumMember]
        [Display(ResourceType = typeof(Resources), Name = "ErweiterteSuche_VordefinierteFilter_ReserviertOderVerkauft")]
        ReservierteOderVerkaufteMenge,

        [EnumMember]
        [Display(ResourceType = typeof(Resources), Name = "ErweiterteSuche_VordefinierteFilter_Reserviert")]
        ReservierteMenge,

        [EnumMember]
        [Display(ResourceType = typeof(Resources), Name = "ErweiterteSuche_VordefinierteFilter_Verkauft")]
        VerkaufteMenge
    }
}
