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

        /// <summary>Exchange rate to the standard currency.</summary>
        public decimal fFaktor { get; set; }

        [Column("nStandard")]
        public bool IstStandard { get; set; }
    }
}
