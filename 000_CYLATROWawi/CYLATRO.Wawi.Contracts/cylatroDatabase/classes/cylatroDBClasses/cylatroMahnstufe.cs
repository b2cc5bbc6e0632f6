/*
 * Maps a dunning level row of dbo.tMahnstufe to its key and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Mahnstufe (tMahnstufe).
    /// </summary>
    [Table("tMahnstufe", Schema = "dbo")]
    public class cylatroMahnstufe
    {
        public int kMahnstufe { get; set; }

        public string cName { get; set; }
    }
}
