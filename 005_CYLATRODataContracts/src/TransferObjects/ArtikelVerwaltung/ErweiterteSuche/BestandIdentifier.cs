/*
 * Names which stock figure a search criterion refers to: reserved stock or the minimum stock
 * level.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Marked both Serializable and DataContract, and ReservierterBestand is 0, so it is the
    /// default, with MindestLagerbestand at 1.
    /// </summary>
    [Serializable]
    [DataContract(Name = "BestandIdentifier")]
    public enum BestandIdentifier
    {
        /// <summary>
        /// ReservierterBestand
        /// </summary>
        [EnumMember]
        [Display(Name = "reservierter Bestand")]
        ReservierterBestand = 0,

        /// <summary>
        /// MindestLagerbestand
        /// </summary>
        [EnumMember]
        [Display(Name = "Mindestlagerbestand")]
        MindestLagerbestand
    }
}
