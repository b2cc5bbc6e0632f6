/*
 * Three identifier kinds, HAN = 0, EAN = 1 and UPC = 2. Each is serialized by its member name and
 * displayed under a literal name equal to that member name.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    [DataContract(Name = "ArtikelIdentifier")]
    [Serializable]
    public enum ArtikelIdentifier
    {
        [EnumMember]
        [Display(Name = "HAN")]
        HAN = 0,

        [EnumMember]
        [Display(Name = "EAN")]
        EAN = 1,

        [EnumMember]
        [Display(Name = "UPC")]
        UPC = 2
    }
}
