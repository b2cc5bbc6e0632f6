/*
 * Maps a platform row of dbo.tPlattform to its number nPlattform and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Plattform (tPlattform).
    /// </summary>
    [Table("tPlattform", Schema = "dbo")]
    public class cylatroPlattform
    {
        public int nPlattform { get; set; }

        public string cName { get; set; }
    }
}
