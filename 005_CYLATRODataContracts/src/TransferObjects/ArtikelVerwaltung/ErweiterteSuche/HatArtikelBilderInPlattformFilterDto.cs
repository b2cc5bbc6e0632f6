/*
 * Combines a ContainsCondition with PlattformKey values serialized as Plattformen. The collection
 * is null until assigned and, as an ICollection, does not itself exclude duplicate keys.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "HatArtikelBilderInPlattformFilterDto")]
    [Serializable]
    public class HatArtikelBilderInPlattformFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        [DataMember(Name = "Plattformen")]
        public ICollection<PlattformKey> Plattformen { get; set; }

        #endregion
    }
}
