/*
 * Describes one extended-search condition on a custom field: which field to test, which
 * StringCondition to compare with, and the text to compare against.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "EigenesFeldConditionDto")]
public class EigenesFeldConditionDto
{
    [DataMember(Name = "EigenesFeldKey")]
    public EigenesFeldKey EigenesFeldKey { get; set; }

    [DataMember(Name = "StringCondition")]
    public StringCondition StringCondition { get; set; }

    [DataMember(Name = "SearchValue")]
    public string SearchValue { get; set; }
}
