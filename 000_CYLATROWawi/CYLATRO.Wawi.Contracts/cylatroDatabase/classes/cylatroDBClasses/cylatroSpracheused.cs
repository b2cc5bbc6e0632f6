using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine verwendete Sprache (tSpracheUsed).
    /// </summary>
    [Table("tSpracheUsed", Schema = "dbo")]
    public class cylatroSpracheused
    {
        public int kSprache { get; set; }

        public string cNameDeu { get; set; }

        [Column("nStandard")]
        public bool IstStandard { get; set; }

        /// <summary>
        /// Der Primaerschluessel der Zeile.
        /// </summary>
        [NotMapped]
        public int BrowsePK => kSprache;
    }
}
