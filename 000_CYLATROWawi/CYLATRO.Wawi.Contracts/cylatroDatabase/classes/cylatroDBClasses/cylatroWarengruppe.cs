/*
 * Row class for product groups that cylatroWarengruppeList fills; the Table attribute names table
 * and schema for the data layer.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Warengruppe (tWarengruppe).
    /// </summary>
    [Table("tWarengruppe", Schema = "dbo")]
    public class cylatroWarengruppe
    {
        public int kWarengruppe { get; set; }

        public string cName { get; set; }
    }
}
