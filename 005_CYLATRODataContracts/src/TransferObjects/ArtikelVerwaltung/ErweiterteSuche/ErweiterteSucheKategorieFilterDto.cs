/*
 * Category part of the extended search: a FilterRuleCondition, the category keys to include, and a
 * flag for whether subcategories are searched too. The flag is false unless set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ErweiterteSucheKategorieFilterDto")]
    [SuppressMessage(
        "Microsoft.Design",
        "CA1819:PropertiesShouldNotReturnArrays",
        Justification = "Can be easily removed. Used just for Query.")]
    public class ErweiterteSucheKategorieFilterDto
    {
        [DataMember(Name = "FilterRuleCondition")]
        public FilterRuleCondition FilterRuleCondition { get; set; }

        [DataMember(Name = "IncludedKategorieKeys")]
        public ICollection<KategorieKey> IncludedKategorieKeys { get; set; }

        [DataMember(Name = "SearchInSubCategories")]
        public bool SearchInSubCategories { get; set; }
    }
}
