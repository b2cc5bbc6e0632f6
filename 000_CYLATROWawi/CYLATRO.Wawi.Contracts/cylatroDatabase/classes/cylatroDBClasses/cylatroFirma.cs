/*
 * Maps a company row of dbo.tfirma. The parameterless constructor leaves an empty object; the
 * other loads the row through cylatroFirmaList.FindByFirma.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Firma (tfirma).
    /// </summary>
    [Table("tfirma", Schema = "dbo")]
    public class cylatroFirma
    {
        public cylatroFirma()
        {
        }

        /// <summary>Reads the company; one that does not exist keeps kFirma 0.</summary>
        public cylatroFirma(int kFirma)
        {
            // Only the first matching row is copied. When none matches, cName and cLandISO stay
            // null as well.
            var row = cylatroFirmaList.FindByFirma(kFirma).FirstOrDefault();
            if (row != null)
            {
                this.kFirma = row.kFirma;
                cName = row.cName;
                cLandISO = row.cLandISO;
            }
        }

        public int kFirma { get; set; }

        public string cName { get; set; }

        public string cLandISO { get; set; }

        [NotMapped]
        public string DisplayValue => cName;
    }
}
