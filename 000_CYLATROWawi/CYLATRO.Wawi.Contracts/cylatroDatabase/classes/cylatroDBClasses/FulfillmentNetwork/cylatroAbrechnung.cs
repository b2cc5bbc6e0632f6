/*
 * Loads a billing's order link by key with one query, and Save writes the instance back with
 * Update.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// A billing's link to its sales order (FulfillmentNetwork.tAbrechnung). A billing that does not
    /// exist loads with kAbrechnung 0.
    /// </summary>
    [Table("tAbrechnung", Schema = "FulfillmentNetwork")]
    public class cylatroAbrechnung
    {
        public cylatroAbrechnung()
        {
        }

        public cylatroAbrechnung(int kAbrechnung)
        {
            var row = DB.ConnectionFactory().Query<cylatroAbrechnung>(
                "SELECT kAbrechnung, kBestellung, dAuftragErstellt FROM FulfillmentNetwork.tAbrechnung WHERE kAbrechnung = @kAbrechnung",
                new cylatroDBParameter("@kAbrechnung", kAbrechnung).oParameter).FirstOrDefault();
            // On a missing row the properties keep their defaults: kAbrechnung and kBestellung are
            // 0 and dAuftragErstellt is DateTime.MinValue.
            if (row != null)
            {
                this.kAbrechnung = row.kAbrechnung;
                kBestellung = row.kBestellung;
                dAuftragErstellt = row.dAuftragErstellt;
            }
        }

        [Key]
        public int kAbrechnung { get; set; }

        /// <summary>The sales order (Verkauf.tAuftrag.kAuftrag); 0 without one.</summary>
        public int kBestellung { get; set; }

        public DateTime dAuftragErstellt { get; set; }

        /// <summary>
        /// Update receives a one-element list and works with the [Key] property kAbrechnung, so the
        /// key must be set before saving.
        /// </summary>
        public void Save()
        {
            DB.ConnectionFactory().Update(new List<cylatroAbrechnung> { this });
        }
    }
}
