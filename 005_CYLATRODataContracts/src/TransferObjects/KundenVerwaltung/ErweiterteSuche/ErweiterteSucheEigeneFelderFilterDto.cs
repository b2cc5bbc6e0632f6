/*
 * Holds the custom-field conditions of the extended customer search together with a single
 * FilterRuleCondition for the whole set; FilterConditions may be null or empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "ErweiterteSucheEigeneFelderFilterDto")]
public class ErweiterteSucheEigeneFelderFilterDto
{
    [DataMember(Name = "FilterRuleCondition")]
    public FilterRuleCondition FilterRuleCondition { get; set; }

    [DataMember(Name = "FilterConditions")]
    public ICollection<EigenesFeldConditionDto> FilterConditions { get; set; }
}
