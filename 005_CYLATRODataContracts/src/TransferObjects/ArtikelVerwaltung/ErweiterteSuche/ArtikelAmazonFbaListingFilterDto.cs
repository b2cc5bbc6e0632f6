/*
 * Search filter data contract that holds a single IsACondition, serialized under the name
 * Condition.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [DataContract(Name= "ArtikelAmazonFbaListingFilterDto")]
    public class ArtikelAmazonFbaListingFilterDto
    {
        [DataMember(Name = "Condition")]
        public IsACondition Condition { get; set; }
    }
}
