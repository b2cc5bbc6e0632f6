/*
 * Custom-fields part of the extended search: a FilterRuleCondition plus a collection of
 * EigenesFeldConditionDto entries, each naming a field key, a string condition and a search value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ErweiterteSucheEigeneFelderFilterDto")]
    [SuppressMessage("Microsoft.Design", "CA1819:PropertiesShouldNotReturnArrays",
        Justification = "Can be easily removed. Used just for Query.")]
    public class ErweiterteSucheEigeneFelderFilterDto
    {
        [DataMember(Name = "FilterRuleCondition")]
        public FilterRuleCondition FilterRuleCondition { get; set; }

        [DataMember(Name = "FilterConditions")]
        public ICollection<EigenesFeldConditionDto> FilterConditions { get; set; }
    }
}
