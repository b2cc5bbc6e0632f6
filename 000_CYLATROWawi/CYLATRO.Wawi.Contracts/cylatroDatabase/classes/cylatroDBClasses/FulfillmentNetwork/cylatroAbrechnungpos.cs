/*
 * A position row of a billing, read for cylatroVabrechnung in nSort order. Two of its properties
 * have names that differ from their columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// A position of a billing (FulfillmentNetwork.tAbrechnungPosition).
    /// </summary>
    [Table("tAbrechnungPosition", Schema = "FulfillmentNetwork")]
    public class cylatroAbrechnungpos
    {
        [Key]
        public int kAbrechnungPosition { get; set; }

        public int kAbrechnung { get; set; }

        public int kArtikel { get; set; }

        public string cBezeichnung { get; set; }

        public string cArtNr { get; set; }

        public string cEinheit { get; set; }

        /// <summary>
        /// Amounts and quantities are double, not decimal.
        /// </summary>
        public double fVKNetto { get; set; }

        public double fVKPreis { get; set; }

        public double fMwSt { get; set; }

        public double fRabatt { get; set; }

        public double fAnzahl { get; set; }

        /// <summary>
        /// The column is nTyp, and hand-written SQL must use that name, not nType.
        /// </summary>
        [Column("nTyp")]
        public byte nType { get; set; }

        public int nSort { get; set; }

        /// <summary>
        /// Maps to the column cBemerkung, so SQL must refer to cBemerkung.
        /// </summary>
        [Column("cBemerkung")]
        public string cHinweis { get; set; }
    }
}
