/*
 * Lists the special-price states of an article (inactive, expired, active) as a data-contract enum
 * with display names.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Artikelliste
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Inaktiv is pinned to 0, so it is the default for an unset value, and Abgelaufen and Aktiv
    /// follow as 1 and 2.
    /// </summary>
    [DataContract]
    public enum ArtikelSonderpreis
    {
        /// <summary>
        /// Inaktiv
        /// </summary>
        [EnumMember]
        [Display(Name = "Inaktiv")]
        Inaktiv = 0,

        /// <summary>
        /// Abgelaufen
        /// </summary>
        [EnumMember]
        [Display(Name = "Abgelaufen")]
        Abgelaufen,

        /// <summary>
        /// Aktiv
        /// </summary>
        [EnumMember]
        [Display(Name = "Aktiv")]
        Aktiv
    }
}
