/*
 * Carries a set of MerkmalWertKey values with a FilterRuleCondition. Being an ISet, the collection
 * keeps each value key once, and it is null until assigned.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "ErweiterteSucheMerkmalFilterDto")]
    [Serializable]
    public class ErweiterteSucheMerkmalFilterDto
    {
        #region Properties

        [DataMember(Name = "MerkmalWerte")]
        public ISet<MerkmalWertKey> MerkmalWerte { get; set; }

        [DataMember(Name = "FilterRuleCondition")]
        public FilterRuleCondition FilterRuleCondition { get; set; }

        #endregion
    }
}
