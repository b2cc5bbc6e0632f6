/*
 * Four ways a filter rule can match the selected values, numbered 0 to 3; the labels set
 * NoneOfSelected (none of the chosen ones) apart from None (none at all).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

[Serializable]
[DataContract(Name = "FilterRuleCondition")]
public enum FilterRuleCondition
{
    [EnumMember]
    [Display(Name = "Alle(n)")]
    All = 0,

    [EnumMember]
    [Display(Name = "Mindestens eine(r)")]
    AtLeastOne = 1,

    [EnumMember]
    [Display(Name = "Keine(r) der gewählten")]
    NoneOfSelected = 2,

    [EnumMember]
    [Display(Name = "Überhaupt keine(r)")]
    None = 3
}
