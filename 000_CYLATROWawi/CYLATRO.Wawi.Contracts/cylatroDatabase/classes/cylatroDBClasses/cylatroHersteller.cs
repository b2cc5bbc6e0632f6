/*
 * Maps a manufacturer row of dbo.tHersteller to its key and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Hersteller (tHersteller).
    /// </summary>
    [Table("tHersteller", Schema = "dbo")]
    public class cylatroHersteller
    {
        public int kHersteller { get; set; }

        public string cName { get; set; }
    }
}
