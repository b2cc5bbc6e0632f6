/*
 * Row class that cylatroVersandartList fills; the Table attribute gives the data layer its table
 * and schema.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Versandart (tversandart).
    /// </summary>
    [Table("tversandart", Schema = "dbo")]
    public class cylatroVersandart
    {
        public int kVersandArt { get; set; }

        public string cName { get; set; }
    }
}
