/*
 * Search filter holding one IsACondition. It is marked both Serializable and DataContract, so both
 * serializer families can handle it.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ArtikelAmazonLaufendFilterDto")]
    public class ArtikelAmazonLaufendFilterDto
    {
        [DataMember(Name = "Condition")]
        public IsACondition Condition { get; set; }
    }
}
