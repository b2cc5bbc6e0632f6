/*
 * Each Amazon marketplace has an explicit numeric id and a literal Display name for the UI. The
 * contract name AmazonPlattformen is plural, unlike the type name, and serialized data carries
 * that plural name together with the EnumMember names. Renaming a member therefore changes the
 * wire form, while changing a number affects only code that stores or casts the raw value.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines the Amazon platforms with their ids.
    /// </summary>
    [DataContract(Name = "AmazonPlattformen")]
    [Serializable]
    public enum AmazonPlattform
    {
        /// <summary>
        /// None selected.
        /// </summary>
        [EnumMember]
        [Display(Name = "bitte auswählen")]
        None = 0,

        /// <summary>
        /// Ids jump from 0 straight to 51, so casting any number between them yields a value that
        /// matches no member.
        /// </summary>
        [EnumMember]
        [Display(Name = "amazon.de")]
        AmazonDe = 51,

        [EnumMember]
        [Display(Name = "amazon.com")]
        AmazonCom = 52,

        [EnumMember]
        [Display(Name = "amazon.co.uk")]
        AmazonCoUk = 53,

        [EnumMember]
        [Display(Name = "amazon.fr")]
        AmazonFr = 54,

        [EnumMember]
        [Display(Name = "amazon.ca")]
        AmazonCa = 55,

        [EnumMember]
        [Display(Name = "amazon.it")]
        AmazonIt = 56,

        [EnumMember]
        [Display(Name = "amazon.es")]
        AmazonEs = 57,

        [EnumMember]
        [Display(Name = "amazon.mx")]
        AmazonMx = 58,

        [EnumMember]
        [Display(Name = "amazon.com.au")]
        AmazonAu = 59,

        [EnumMember]
        [Display(Name = "amazon.nl")]
        AmazonNl = 60,

        [EnumMember]
        [Display(Name = "amazon.com.tr")]
        AmazonComTr = 61,

        [EnumMember]
        [Display(Name = "amazon.se")]
        AmazonSe = 62,

        [EnumMember]
        [Display(Name = "amazon.pl")]
        AmazonPl = 63,

        [EnumMember]
        [Display(Name = "Amazon.com.br")]
        AmazonComBr = 64,

        /// <summary>
        /// This is the highest defined id, so any number above 65 cast to this enum also matches no
        /// member.
        /// </summary>
        [EnumMember]
        [Display(Name = "Amazon.com.be")]
        AmazonComBe = 65
    }
}
