/*
 * Maps the one text row of a sales order. kAuftrag is both its key and the order link and is not
 * generated, so the caller sets it before Save.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// Remark and note of a sales order (Verkauf.tAuftragText).
    /// </summary>
    [Table("tAuftragText", Schema = "Verkauf")]
    public class cylatroAuftragtext
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int kAuftrag { get; set; }

        public string cAnmerkung { get; set; }

        public string cHinweis { get; set; }

        public void Save()
        {
            // Wrapped in a one-element list because Create takes a list.
            DB.ConnectionFactory().Create(new List<cylatroAuftragtext> { this });
        }
    }
}
