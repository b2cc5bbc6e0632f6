/*
 * Gives a search criterion its plain or negated form, shown as "ist" or "ist nicht".
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Ist is 0, so an unset condition means the plain match.
    /// </summary>
    [DataContract(Name = "IsCondition")]
    public enum IsCondition
    {
        /// <summary>
        /// Ist
        /// </summary>
        [EnumMember]
        [Display(Name = "ist")]
        Ist = 0,

        /// <summary>
        /// IstNicht
        /// </summary>
        [EnumMember]
        [Display(Name = "ist nicht")]
        IstNicht
    }
}
