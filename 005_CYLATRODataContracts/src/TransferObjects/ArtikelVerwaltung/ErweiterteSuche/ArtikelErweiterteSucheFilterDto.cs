/*
 * Top-level extended-search filter grouping eight sub-filters: general, category, feature,
 * attribute, custom fields, supplier, shop and predefined. Each is a separate object that defaults
 * to null. The contract name ErweiterteSucheFilterDto differs from the class name, so serialized
 * data follows that string, not the C# identifier.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    [Serializable]
    [DataContract(Name = "ErweiterteSucheFilterDto")]
    public class ArtikelErweiterteSucheFilterDto
    {
        [DataMember(Name = "AllgemeinFilterDto")]
        public ErweiterteSucheAllgemeinFilterDto AllgemeinFilterDto { get; set; }

        [DataMember(Name = "KategorieFilterDto")]
        public ErweiterteSucheKategorieFilterDto KategorieFilterDto { get; set; }

        [DataMember(Name = "MerkmalFilterDto")]
        public ErweiterteSucheMerkmalFilterDto MerkmalFilterDto { get; set; }

        /// <summary>
        /// The contract name ErweitertSucheAttributFilterDto is spelled differently from both the
        /// property and its type. Data written under it only reads back while the string stays
        /// exactly as is.
        /// </summary>
        [DataMember(Name = "ErweitertSucheAttributFilterDto")]
        public ErweiterteSucheAttributFilterDto AttributFilterDto { get; set; }

        [DataMember(Name = "EigeneFelderFilterDto")]
        public ErweiterteSucheEigeneFelderFilterDto EigeneFelderFilterDto { get; set; }

        [DataMember(Name = "LieferantenFilterDto")]
        public ErweiterteSucheLieferantenFilterDto LieferantenFilterDto { get; set; }

        [DataMember(Name = "ShopFilterDto")]
        public ErweiterteSucheShopFilterDto ShopFilterDto { get; set; }

        [DataMember(Name = "VordefinierteFilterDto")]
        public ErweiterteSucheVordefinierteFilterDto VordefinierteFilterDto { get; set; }
    }
}
