/*
 * Maps a supplier row of dbo.tlieferant to its key and company name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Lieferant (tlieferant).
    /// </summary>
    [Table("tlieferant", Schema = "dbo")]
    public class cylatroLieferant
    {
        public int kLieferant { get; set; }

        public string cFirma { get; set; }
    }
}
