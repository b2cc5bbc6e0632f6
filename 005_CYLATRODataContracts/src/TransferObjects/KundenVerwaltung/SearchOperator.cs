/*
 * Text search operator with non-contiguous explicit values, 46 and 48, and German labels; casting
 * any other int gives an undefined value.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[Serializable]
[DataContract(Name = "SearchOperator")]
public enum SearchOperator
{
    [EnumMember]
    [Display(Name = "Beginnt mit", Description = "Beginnt mit")]
    StartsWith = 46,

    [EnumMember]
    [Display(Name = "Enthält", Description = "Enthält")]
    Contains = 48,
}
