/*
 * Row class for a warehouse, created in one of two ways: with the parameterless constructor, or
 * with the key constructor, which queries the row itself and copies key and name into the new
 * object. DisplayValue and Name both return cName and are marked NotMapped.
 */
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Warenlager (tWarenLager).
    /// </summary>
    [Table("tWarenLager", Schema = "dbo")]
    public class cylatroWarenlager
    {
        public cylatroWarenlager()
        {
        }

        /// <summary>Reads the warehouse; one that does not exist keeps kWarenLager 0 and no name.</summary>
        public cylatroWarenlager(int kWarenLager)
        {
            var row = DB.ConnectionFactory().Query<cylatroWarenlager>(
                "SELECT * FROM dbo.tWarenLager WHERE kWarenLager = @kWarenLager",
                new cylatroDBParameter("@kWarenLager", kWarenLager).oParameter).FirstOrDefault();
            if (row != null)
            {
                // this. is needed because the constructor parameter has the same name as the
                // property.
                this.kWarenLager = row.kWarenLager;
                cName = row.cName;
            }
        }

        public int kWarenLager { get; set; }

        public string cName { get; set; }

        [NotMapped]
        public string DisplayValue => cName;

        [NotMapped]
        public string Name => cName;
    }
}
