/*
 * Maps a customer category row of dbo.tKundenKategorie to its key and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Kundenkategorie (tKundenKategorie).
    /// </summary>
    [Table("tKundenKategorie", Schema = "dbo")]
    public class cylatroKundenkategorie
    {
        public int kKundenKategorie { get; set; }

        public string cName { get; set; }
    }
}
