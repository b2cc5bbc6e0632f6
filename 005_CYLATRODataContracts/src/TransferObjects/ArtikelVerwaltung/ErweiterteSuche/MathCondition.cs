/*
 * The numeric comparison chosen for a filter, fixed as Equals 0, IsLessThen 1 and IsGreaterThen 2,
 * with German labels for display.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

[Serializable]
[DataContract(Name = "MathCondition")]
public enum MathCondition
{
    [EnumMember]
    [Display(Name = "Gleich")]
    Equals = 0,

    [EnumMember]
    [Display(Name = "weniger als")]
    IsLessThen = 1,

    [EnumMember]
    [Display(Name = "größer als")]
    IsGreaterThen = 2,
}
