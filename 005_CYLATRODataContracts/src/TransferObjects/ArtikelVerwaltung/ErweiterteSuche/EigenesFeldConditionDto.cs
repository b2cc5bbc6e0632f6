/*
 * One custom-field condition, collected by ErweiterteSucheEigeneFelderFilterDto: the field key, a
 * StringCondition and the search text. EigenesFeldKey is reached through the Keys namespace
 * qualifier, while StringCondition comes from the CommonSelectors import.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "EigenesFeldConditionDto")]
    [SuppressMessage(
        "Microsoft.Design",
        "CA1034:NestedTypesShouldNotBeVisible",
        Justification = "Only used by query.")]
    public class EigenesFeldConditionDto
    {
        [DataMember(Name = "EigenesFeldKey")]
        public Keys.EigenesFeldKey EigenesFeldKey { get; set; }

        [DataMember(Name = "StringCondition")]
        public StringCondition StringCondition { get; set; }

        [DataMember(Name = "SearchValue")]
        public string SearchValue { get; set; }
    }
}
