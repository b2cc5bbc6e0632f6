/*
 * Carries nothing but a ContainsCondition, serialized under the wire name Condition, for this
 * filter.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "HatArtikelIndividuellePreiseFilterDto")]
    [Serializable]
    public class HatArtikelIndividuellePreiseFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        #endregion
    }
}
