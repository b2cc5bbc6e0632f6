/*
 * Maps one position row of a sales order. The database assigns kAuftragPosition, so it stays unset
 * on a new position. kAuftrag ties the position to its order. cylatroAuftragpositionList.Save
 * writes a whole batch of positions in one call.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// A position of a sales order (Verkauf.tAuftragPosition).
    /// </summary>
    [Table("tAuftragPosition", Schema = "Verkauf")]
    public class cylatroAuftragposition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int kAuftragPosition { get; set; }

        public int kAuftrag { get; set; }

        public int kArtikel { get; set; }

        public string cArtNr { get; set; }

        public string cName { get; set; }

        public string cNameStandard { get; set; }

        public string cHinweis { get; set; }

        public decimal fAnzahl { get; set; }

        public decimal fVkNetto { get; set; }

        public decimal fMwSt { get; set; }

        public decimal fRabatt { get; set; }

        public byte nType { get; set; }

        public int nSort { get; set; }

        /// <summary>
        /// Both fulfillment keys are nullable and stay null for a position that has none.
        /// </summary>
        public int? FulfillmentPositionsId { get; set; }

        public int? FulfillmentStuecklistenPositionsId { get; set; }
    }
}
