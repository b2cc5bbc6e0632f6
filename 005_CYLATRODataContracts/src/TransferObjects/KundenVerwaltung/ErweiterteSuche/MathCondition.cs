/*
 * Numeric comparison for advanced search: equal, less than or greater than, serialized by member
 * name with German labels.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "MathCondition")]
public enum MathCondition
{
    [Display(Name = "genau")]
    [EnumMember]
    Equals,
    [Display(Name = "weniger als")]
    [EnumMember]
    IsLessThen,
    [Display(Name = "mehr als")]
    [EnumMember]
    IsGreaterThen,
}
