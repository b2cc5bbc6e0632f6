/*
 * Maps a user's statistics folder row of tStatistikBenutzerordner. kStatistikBenutzerordner is its
 * key, kBenutzer ties it to its user, and kStatistikBenutzerordnerVater holds a further folder
 * key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Ordner eines Benutzers fuer seine Statistikvorlagen.
    /// </summary>
    [Table("tStatistikBenutzerordner")]
    public class cylatroStatistikbenutzerordner : cylatroObject
    {
        [Key]
        public int kStatistikBenutzerordner { get; set; }

        public int kStatistikBenutzerordnerVater { get; set; }

        public int kBenutzer { get; set; }

        public string cName { get; set; }
    }
}
