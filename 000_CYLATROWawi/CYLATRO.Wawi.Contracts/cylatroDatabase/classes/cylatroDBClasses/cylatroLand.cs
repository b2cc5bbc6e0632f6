/*
 * Maps a country row of dbo.tland: its ISO code, its name and its currency.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Land (tland).
    /// </summary>
    [Table("tland", Schema = "dbo")]
    public class cylatroLand
    {
        public string cISO { get; set; }

        public string cName { get; set; }

        public string cWaehrung { get; set; }
    }
}
