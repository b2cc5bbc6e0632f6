/*
 * Search filter pairing a ContainsCondition with a list of selected ZustandKey values. Nothing
 * here rejects a null or empty list.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelzustandFilterDto")]
    [SuppressMessage("Microsoft.Design", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Can be easily removed. Used just for Query.")]
    public class ArtikelzustandFilterDto
    {
        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        [DataMember(Name = "SelectedZustaende")]
        public IList<ZustandKey> SelectedZustaende { get; set; }
    }
}
