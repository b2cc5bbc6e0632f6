/*
 * A plain row of storage-cost rules for a preview session, with the columns of
 * cylatroAbrechnunglagerplatzBase plus cSessionId and dZeitstempel.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// A storage-cost rule of a preview session (FulfillmentNetwork.tAbrechnungLagerplatzPreview).
    /// </summary>
    [Table("tAbrechnungLagerplatzPreview", Schema = "FulfillmentNetwork")]
    public class cylatroAbrechnunglagerplatzpreview
    {
        public int kAbrechnungLagerplatz { get; set; }

        public int kLieferant { get; set; }

        public int kWarenlager { get; set; }

        public int kWarenLagerPlatz { get; set; }

        public int kWarenLagerPlatzTyp { get; set; }

        public int kWMSLagerBereich { get; set; }

        /// <summary>
        /// Kept as int rather than the AbrechnungLagerplatzModus enum used by
        /// cylatroAbrechnunglagerplatzBase, and nLagerkostenBerechnung below is treated the same
        /// way.
        /// </summary>
        public int nModus { get; set; }

        public int nLagerkostenBerechnung { get; set; }

        public int kArtikel { get; set; }

        public int kBenutzer { get; set; }

        public string cSessionId { get; set; }

        public DateTime dZeitstempel { get; set; }
    }
}
