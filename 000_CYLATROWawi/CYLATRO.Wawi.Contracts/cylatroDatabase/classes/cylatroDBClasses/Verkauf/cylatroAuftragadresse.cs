/*
 * Maps one address row of a sales order and writes it with Save. The row is identified by the pair
 * kAuftrag and nTyp. The database generates neither part, so the caller sets both before saving.
 * The other fields go to their columns as they are. cylatroAuftragadresseList.DeleteBy removes the
 * row with the same pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// An address of a sales order (Verkauf.tAuftragAdresse); nTyp 0 delivery, 1 invoice.
    /// </summary>
    [Table("tAuftragAdresse", Schema = "Verkauf")]
    public class cylatroAuftragadresse
    {
        /// <summary>
        /// Together with nTyp this forms a composite key, so one order holds at most one row per
        /// address type.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int kAuftrag { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte nTyp { get; set; }

        public int kKunde { get; set; }

        public string cFirma { get; set; }

        public string cZusatz { get; set; }

        public string cAnrede { get; set; }

        public string cTitel { get; set; }

        public string cVorname { get; set; }

        public string cName { get; set; }

        public string cStrasse { get; set; }

        public string cAdressZusatz { get; set; }

        public string cPLZ { get; set; }

        public string cOrt { get; set; }

        public string cBundesland { get; set; }

        public string cLand { get; set; }

        public string cISO { get; set; }

        public string cTel { get; set; }

        public string cMobil { get; set; }

        public string cFax { get; set; }

        public string cMail { get; set; }

        public void Save()
        {
            // Create takes a list, so the single address is wrapped in a one-element list.
            DB.ConnectionFactory().Create(new List<cylatroAuftragadresse> { this });
        }
    }
}
