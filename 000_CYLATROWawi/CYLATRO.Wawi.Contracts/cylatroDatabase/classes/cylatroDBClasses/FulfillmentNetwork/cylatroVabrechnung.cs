/*
 * Builds a billing from the vAbrechnung view, copying the view row field by field into this
 * instance. It then loads the billing's positions on the same connection object, sorted by nSort.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork
{
    /// <summary>
    /// A billing with its customer, company, order and positions (FulfillmentNetwork.vAbrechnung).
    /// A billing that does not exist loads with kAbrechnung 0 and no positions.
    /// </summary>
    [Table("vAbrechnung", Schema = "FulfillmentNetwork")]
    public class cylatroVabrechnung
    {
        public cylatroVabrechnung()
        {
        }

        /// <summary>
        /// The argument is the key for both the view query and the position query.
        /// </summary>
        public cylatroVabrechnung(int kAbrechnung)
        {
            var connection = DB.ConnectionFactory();
            var row = connection.Query<cylatroVabrechnung>(
                "SELECT * FROM FulfillmentNetwork.vAbrechnung WHERE kAbrechnung = @kAbrechnung",
                new cylatroDBParameter("@kAbrechnung", kAbrechnung).oParameter).FirstOrDefault();
            // With no row the constructor stops before the position query. An unknown billing
            // therefore has kAbrechnung 0, null texts and an empty Positionen list.
            if (row == null)
            {
                return;
            }

            this.kAbrechnung = row.kAbrechnung;
            cAbrechnungsNummer = row.cAbrechnungsNummer;
            dAbrechnungVon = row.dAbrechnungVon;
            dAbrechnungBis = row.dAbrechnungBis;
            kKunde = row.kKunde;
            kBenutzer = row.kBenutzer;
            kFirma = row.kFirma;
            cAnmerkung = row.cAnmerkung;
            dAuftragErstellt = row.dAuftragErstellt;
            kBestellung = row.kBestellung;
            cBestellNr = row.cBestellNr;
            // Queries by the constructor argument, which equals row.kAbrechnung here. ORDER BY
            // nSort fixes the order of the list.
            Positionen = connection.Query<cylatroAbrechnungpos>(
                "SELECT * FROM FulfillmentNetwork.tAbrechnungPosition WHERE kAbrechnung = @kAbrechnung ORDER BY nSort",
                new cylatroDBParameter("@kAbrechnung", kAbrechnung).oParameter).ToList();
        }

        [Key]
        public int kAbrechnung { get; set; }

        public string cAbrechnungsNummer { get; set; }

        public DateTime dAbrechnungVon { get; set; }

        public DateTime dAbrechnungBis { get; set; }

        public int kKunde { get; set; }

        public int kBenutzer { get; set; }

        public int kFirma { get; set; }

        public string cAnmerkung { get; set; }

        public DateTime dAuftragErstellt { get; set; }

        /// <summary>The sales order of the billing; 0 without one.</summary>
        public int kBestellung { get; set; }

        public string cBestellNr { get; set; }

        /// <summary>
        /// [NotMapped] keeps the list out of the column mapping. The initializer and the private
        /// setter mean it is never null, and only the constructor replaces it.
        /// </summary>
        [NotMapped]
        public List<cylatroAbrechnungpos> Positionen { get; private set; } = new List<cylatroAbrechnungpos>();
    }
}
