/*
 * Maps a sales order row. An order is loaded by key with three queries on one connection object:
 * the order with a computed pick-list flag, its invoice keys and its delivery note keys. Save
 * inserts the instance through Create.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// A sales order (Verkauf.tAuftrag). Loaded by its key with its invoices and delivery notes; an
    /// order that does not exist loads with kAuftrag 0. Save creates the order and writes its key back.
    /// </summary>
    [Table("tAuftrag", Schema = "Verkauf")]
    public class cylatroAuftrag
    {
        public cylatroAuftrag()
        {
        }

        public cylatroAuftrag(VerkaufAuftragKey auftragKey)
        {
            var connection = DB.ConnectionFactory();
            var parameter = new cylatroDBParameter("@kAuftrag", auftragKey.kAuftrag).oParameter;
            // IstAufPicklisten is 1 when any pick-list position has a kBestellung equal to this
            // order. The CAST to BIT lets the value land in the bool property.
            var row = connection.Query<cylatroAuftrag>(
                @"SELECT tAuftrag.*, CAST(CASE WHEN EXISTS(SELECT * FROM dbo.tPicklistePos WHERE tPicklistePos.kBestellung = tAuftrag.kAuftrag) THEN 1 ELSE 0 END AS BIT) AS IstAufPicklisten
FROM Verkauf.tAuftrag WHERE tAuftrag.kAuftrag = @kAuftrag", parameter).FirstOrDefault();
            // An unknown key ends here: kAuftrag stays 0, AuftragKey wraps 0, and both lists stay
            // empty.
            if (row == null)
            {
                return;
            }

            // Only these four values are copied from the row, although SELECT tAuftrag.* reads all
            // columns, so every other property keeps its default.
            kAuftrag = row.kAuftrag;
            cAuftragsNr = row.cAuftragsNr;
            dErstellt = row.dErstellt;
            IstAufPicklisten = row.IstAufPicklisten;
            // Each cylatroRechnung is filled only with kRechnung from the link table
            // Verkauf.tAuftragRechnung.
            Rechnungen = connection.Query<cylatroRechnung>(
                "SELECT kRechnung FROM Verkauf.tAuftragRechnung WHERE kAuftrag = @kAuftrag",
                new cylatroDBParameter("@kAuftrag", auftragKey.kAuftrag).oParameter).ToList();
            // Delivery notes are linked through tLieferschein.kBestellung, which holds the order
            // key.
            Lieferscheine = connection.Query<cylatroLieferschein>(
                "SELECT kLieferschein FROM dbo.tLieferschein WHERE kBestellung = @kAuftrag",
                new cylatroDBParameter("@kAuftrag", auftragKey.kAuftrag).oParameter).ToList();
        }

        /// <summary>
        /// As an Identity column the key is generated by the database on insert, so it stays 0
        /// until then.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int kAuftrag { get; set; }

        /// <summary>
        /// Built anew from the current kAuftrag on each read.
        /// </summary>
        [NotMapped]
        public VerkaufAuftragKey AuftragKey => new VerkaufAuftragKey(kAuftrag);

        public string cAuftragsNr { get; set; }

        public int kKunde { get; set; }

        public int? kFulfillmentLieferant { get; set; }

        public string cBestellNr { get; set; }

        public string cExterneAuftragsnummer { get; set; }

        public string cOutboundId { get; set; }

        public string cVersandlandISO { get; set; }

        public DateTime dErstellt { get; set; }

        public DateTime dVoraussichtlichesLieferdatum { get; set; }

        public string cWaehrung { get; set; }

        public decimal fFaktor { get; set; }

        public decimal fVersandlandWaehrungFaktor { get; set; }

        public byte nBeschreibung { get; set; }

        public bool nPremiumVersand { get; set; }

        public int kFirma { get; set; }

        public int nLieferPrioritaet { get; set; }

        public string cStatus { get; set; }

        public int kSprache { get; set; }

        public string cUstId { get; set; }

        public string cKundeUstId { get; set; }

        public int kBenutzer { get; set; }

        /// <summary>
        /// Holds RechnungsTyp values such as Kundenbestellung (0).
        /// </summary>
        public byte nType { get; set; }

        public int? kZahlungsart { get; set; }

        public int? kVersandArt { get; set; }

        public int kPlattform { get; set; }

        /// <summary>
        /// Not a column; only the loading constructor sets it, from the computed query value.
        /// </summary>
        [NotMapped]
        public bool IstAufPicklisten { get; set; }

        [NotMapped]
        public List<cylatroRechnung> Rechnungen { get; private set; } = new List<cylatroRechnung>();

        [NotMapped]
        public List<cylatroLieferschein> Lieferscheine { get; private set; } = new List<cylatroLieferschein>();

        /// <summary>
        /// Only Create is called here, and this class offers no update.
        /// </summary>
        public void Save()
        {
            DB.ConnectionFactory().Create(new List<cylatroAuftrag> { this });
        }
    }
}
