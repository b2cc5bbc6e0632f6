using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Waehrung (tWaehrung).
    /// </summary>
    [Table("tWaehrung", Schema = "dbo")]
    public class cylatroWaehrung
    {
        public string cEAMapping { get; set; }

        public string cName { get; set; }
    }
}
