/*
 * Maps one row linking an attribute to a Warengruppe, keyed by its own kAttributWarengruppe
 * column, with each property named exactly like its column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Artikelliste
{
    public class AttributWarengruppeEntity
    {
        public AttributWarengruppeEntity()
        {
        }

        [Key]
        [Column("kAttributWarengruppe", Order = 0)]
        public int kAttributWarengruppe { get; set; }

        [Column("kWarengruppe")]
        public int kWarengruppe { get; set; }

        [Column("kAttribut")]
        public int kAttribut { get; set; }

    }
}
