/*
 * Search filter holding a set of ArtikelIdentifier values. Because the collection is an ISet,
 * adding the same identifier twice keeps a single entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelMitEigenschaftDuplikatenFilterDto")]
    public class ArtikelMitEigenschaftDuplikatenFilterDto
    {
        [DataMember(Name = "IdentifierDuplicates")]
        public ISet<ArtikelIdentifier> IdentifierDuplicates { get; set; }
    }
}
