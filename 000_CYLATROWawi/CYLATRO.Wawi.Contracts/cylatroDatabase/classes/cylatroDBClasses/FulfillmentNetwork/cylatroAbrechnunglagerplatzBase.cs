using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// A storage-cost rule of a supplier in a warehouse (FulfillmentNetwork.tAbrechnungLagerplatz).
    /// </summary>
    [Table("tAbrechnungLagerplatz", Schema = "FulfillmentNetwork")]
    public class cylatroAbrechnunglagerplatzBase
    {
        /// <summary>
        /// Which storage locations a rule covers; Nicht_verwenden (1) marks a location exception, the
        /// values above it are rules.
        /// </summary>
        public enum AbrechnungLagerplatzModus
        {
            None = 0,
            Nicht_verwenden = 1,
            AllePlaetze = 2,
            TypImBereich = 3,
            LagerbereichAllePlätze = 4,
            Platztyp = 5,
        }

        /// <summary>How the storage costs of a location are calculated.</summary>
        public enum LagerkostenBerechnung
        {
            manuell = 0,
            ProPlatz = 1,
            FixerPreis = 2,
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int kAbrechnungLagerplatz { get; set; }

        public int kLieferant { get; set; }

        public int kWarenlager { get; set; }

        public int kWarenLagerPlatz { get; set; }

        public int kWarenLagerPlatzTyp { get; set; }

        public int kWMSLagerBereich { get; set; }

        public AbrechnungLagerplatzModus nModus { get; set; }

        public LagerkostenBerechnung nLagerkostenBerechnung { get; set; }

        public int kArtikel { get; set; }

        public int kBenutzer { get; set; }
    }
}
