/*
 * Carries a set of LieferantKey values plus the FilterRuleCondition to apply to them. The ISet
 * holds each key at most once, and it stays null until a caller assigns it.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "ErweiterteSucheLieferantenFilterDto")]
    [Serializable]
    public class ErweiterteSucheLieferantenFilterDto
    {
        #region Properties

        [DataMember(Name = "LieferantenKeys")]
        public ISet<LieferantKey> LieferantenKeys { get; set; }

        [DataMember(Name = "FilterRuleCondition")]
        public FilterRuleCondition FilterRuleCondition { get; set; }

        #endregion
    }
}
