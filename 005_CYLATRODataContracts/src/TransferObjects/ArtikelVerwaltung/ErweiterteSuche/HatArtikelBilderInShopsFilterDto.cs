/*
 * Holds a ContainsCondition together with the ShopKey values it concerns, serialized as Shops.
 * That ICollection starts null and may contain the same key twice.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Keys;

    [DataContract(Name = "HatArtikelBilderInShopsFilterDto")]
    [Serializable]
    public class HatArtikelBilderInShopsFilterDto
    {
        #region Properties

        [DataMember(Name = "Condition")]
        public ContainsCondition Condition { get; set; }

        [DataMember(Name = "Shops")]
        public ICollection<ShopKey> Shops { get; set; }

        #endregion
    }
}
