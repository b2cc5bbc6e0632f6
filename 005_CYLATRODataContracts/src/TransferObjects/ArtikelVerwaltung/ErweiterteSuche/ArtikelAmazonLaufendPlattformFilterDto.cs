/*
 * Search filter pairing an IsACondition with a list of selected Amazon platforms. The list's
 * contract name Plattform differs from its property name SelectedPlattformen, so serialized data
 * depends on that string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [DataContract(Name = "ArtikelAmazonLaufendPlattformFilterDto")]
    public class ArtikelAmazonLaufendPlattformFilterDto
    {
        [DataMember(Name = "Condition")]
        public IsACondition Condition { get; set; }

        [DataMember(Name = "Plattform")]
        public IList<AmazonPlattform> SelectedPlattformen { get; set; }
    }
}
