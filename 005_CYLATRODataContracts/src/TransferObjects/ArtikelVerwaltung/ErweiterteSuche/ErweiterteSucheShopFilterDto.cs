/*
 * Pairs ShopKey values with a FilterRuleCondition. The keys sit in an ICollection, which, unlike
 * the ISet of the sibling filters, does not itself exclude duplicates.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "ErweiterteSucheShopFilterDto")]
    [Serializable]
    public class ErweiterteSucheShopFilterDto
    {
        #region Properties

        [DataMember(Name = "ShopKeys")]
        public ICollection<ShopKey> ShopKeys { get; set; }

        [DataMember(Name = "FilterRuleCondition")]
        public FilterRuleCondition FilterRuleCondition { get; set; }

        #endregion
    }
}
