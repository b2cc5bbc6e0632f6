/*
 * Set match rule for advanced search filters, with German labels.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "FilterRuleCondition")]
public enum FilterRuleCondition
{
    [Display(Name = "Alle(n)")]
    [EnumMember]
    All,
    [Display(Name = "Mindestens eine(r)")]
    [EnumMember]
    AtLeastOne,
    /// <summary>
    /// The labels separate NoneOfSelected, none of the chosen values, from None, no value at all.
    /// </summary>
    [Display(Name = "Keine(r) der gewählten")]
    [EnumMember]
    NoneOfSelected,
    [Display(Name = "Überhaupt keine(r)")]
    [EnumMember]
    None,
}
