/*
 * Maps a row linking a user and a seller SKU to an article key; kUser and cSellerSKU form a
 * composite key, ordered by their Column Order values 0 and 1.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Artikelliste
{
    public class AmazonMappingEntity
    {
        [Key]
        [Column("kUser", Order = 0)]
        public int UserKey { get; set; }

        [Key]
        [Column("cSellerSKU", Order = 1)]
        public string SellerSku { get; set; }

        [Column("kArtikel")]
        public int ArtikelKey { get; set; }
    }
}
