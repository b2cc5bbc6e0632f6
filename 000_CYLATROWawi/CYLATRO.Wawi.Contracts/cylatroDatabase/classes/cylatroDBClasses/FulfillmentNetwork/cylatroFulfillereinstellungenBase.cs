using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// The fulfillment settings of a customer (FulfillmentNetwork.tFulfillerEinstellungen).
    /// </summary>
    [Table("tFulfillerEinstellungen", Schema = "FulfillmentNetwork")]
    public class cylatroFulfillereinstellungenBase
    {
        /// <summary>Billing interval.</summary>
        public enum AbrechnungsZeitraum
        {
            Taeglich = 0,
            Woechentlich = 1,
            Dekadisch = 2,
            Halbmonatlich = 3,
            Monatlich = 4,
        }

        /// <summary>How the stock to bill storage costs for is counted.</summary>
        public enum BestandserfassungModus
        {
            Storage = 0,
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int kFulfillerEinstellungen { get; set; }

        public int kKunde { get; set; }

        /// <summary>The supplier that stands for the customer in the fulfillment network.</summary>
        public int kLieferant { get; set; }

        /// <summary>The customer's current billing.</summary>
        public int kAbrechnung { get; set; }

        public string cMerchantId { get; set; }

        public AbrechnungsZeitraum nAbrechnungsZeitraum { get; set; }

        public DateTime dAbrechnungInitial { get; set; }

        public string cPrefixAbrechnung { get; set; }

        public string cSuffixAbrechnung { get; set; }

        public BestandserfassungModus nBestandserfassungModus { get; set; }
    }
}
