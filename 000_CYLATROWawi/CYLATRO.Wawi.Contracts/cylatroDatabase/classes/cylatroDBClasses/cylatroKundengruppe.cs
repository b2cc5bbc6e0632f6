/*
 * Maps a customer group row of dbo.tKundenGruppe to its key and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Kundengruppe (tKundenGruppe).
    /// </summary>
    [Table("tKundenGruppe", Schema = "dbo")]
    public class cylatroKundengruppe
    {
        public int kKundenGruppe { get; set; }

        public string cName { get; set; }
    }
}
