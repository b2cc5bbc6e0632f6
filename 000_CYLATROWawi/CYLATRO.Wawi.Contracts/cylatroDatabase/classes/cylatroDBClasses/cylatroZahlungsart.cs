/*
 * Row class for payment methods that cylatroZahlungsartList fills; the Table attribute tells the
 * data layer its table and schema.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Zahlungsart (tZahlungsart).
    /// </summary>
    [Table("tZahlungsart", Schema = "dbo")]
    public class cylatroZahlungsart
    {
        public int kZahlungsart { get; set; }

        public string cName { get; set; }
    }
}
