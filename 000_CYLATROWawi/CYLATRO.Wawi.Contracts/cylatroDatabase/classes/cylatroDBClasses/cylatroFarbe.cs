/*
 * Maps a colour row of dbo.tFarbe. nFarbcode is nullable, so a colour may carry no code.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Farbe der Auftragsfarbkodierung (tFarbe).
    /// </summary>
    [Table("tFarbe", Schema = "dbo")]
    public class cylatroFarbe
    {
        public int kFarbe { get; set; }

        public string cName { get; set; }

        public int? nFarbcode { get; set; }
    }
}
