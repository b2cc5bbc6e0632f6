/*
 * Attribute part of the extended search: a collection of AttributConditionDto entries plus the
 * FilterRuleCondition that goes with them. It is the type behind the top-level filter's
 * AttributFilterDto member.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ErweiterteSucheAttributFilterDto")]
    [SuppressMessage("Microsoft.Design", "CA1819:PropertiesShouldNotReturnArrays",
        Justification = "Can be easily removed. Used just for Query.")]
    public class ErweiterteSucheAttributFilterDto
    {
        [DataMember(Name = "FilterRuleCondition")]
        public FilterRuleCondition FilterRuleCondition { get; set; }

        [DataMember(Name = "FilterConditions")]
        public ICollection<AttributConditionDto> FilterConditions { get; set; }
    }
}
