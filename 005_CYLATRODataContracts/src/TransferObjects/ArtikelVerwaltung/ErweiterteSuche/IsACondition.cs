/*
 * A type test, "ist ein" or "ist kein", serialized under the contract name IsACondition and,
 * unlike its neighbours, not marked Serializable.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

[DataContract(Name = "IsACondition")]
public enum IsACondition
{
    [EnumMember]
    [Display(Name = "ist ein")]
    IstEin,

    [EnumMember]
    [Display(Name = "ist kein")]
    IstKein
}
