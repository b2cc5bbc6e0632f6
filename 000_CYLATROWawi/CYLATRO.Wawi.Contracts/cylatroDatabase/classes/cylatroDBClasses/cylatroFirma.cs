using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Firma (tfirma).
    /// </summary>
    [Table("tfirma", Schema = "dbo")]
    public class cylatroFirma
    {
        public int kFirma { get; set; }

        public string cName { get; set; }

        public string cLandISO { get; set; }

        [NotMapped]
        public string DisplayValue => cName;
    }
}
