/*
 * A yes-or-no choice between "with" and "without", serialized under the fixed contract name
 * ContainsCondition and labelled "mit" and "ohne".
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

[Serializable]
[DataContract(Name = "ContainsCondition")]
public enum ContainsCondition
{
    [EnumMember]
    [Display(Name = "mit")]
    With,

    [EnumMember]
    [Display(Name = "ohne")]
    Without
}
