/*
 * Single-condition filter holding only a ContainsCondition, stored under the wire name Condition,
 * with no shop or platform list.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "HatArtikelBilderFilterDto")]
    [Serializable]
    public class HatArtikelBilderFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        #endregion
    }
}
