/*
 * Maps a row of dbo.tBenutzer and looks users up by login or by key. FindByLogin and ValidateLogin
 * each run their own query and keep only the first row returned. So a login shared by several rows
 * yields just one of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// A user of the program (row of dbo.tBenutzer).
    /// </summary>
    [Table("tBenutzer", Schema = "dbo")]
    public class cylatroBenutzer : cylatroObject
    {
        [Key]
        public int kBenutzer { get; set; }

        public string cLogin { get; set; }

        public string cName { get; set; }

        public string cPasswort { get; set; }

        /// <summary>
        /// The bool property is stored in the column nAdmin.
        /// </summary>
        [Column("nAdmin")]
        public bool Admin { get; set; }

        /// <summary>
        /// Not mapped to any column; it simply shows cName.
        /// </summary>
        [NotMapped]
        public string DisplayValue => cName;

        /// <summary>The user with this login name, or null.</summary>
        public static cylatroBenutzer FindByLogin(string login)
        {
            return DB.ConnectionFactory()
                .Query<cylatroBenutzer>("SELECT * FROM [dbo].[tBenutzer] WHERE cLogin = @cLogin", new cylatroDBParameter("@cLogin", login).oParameter)
                .FirstOrDefault();
        }

        /// <summary>Whether the password is the user's.</summary>
        public static bool ValidateLogin(int kBenutzer, string passwort)
        {
            var benutzer = DB.ConnectionFactory()
                .Query<cylatroBenutzer>("SELECT * FROM [dbo].[tBenutzer] WHERE kBenutzer = @kBenutzer", new cylatroDBParameter("@kBenutzer", kBenutzer).oParameter)
                .FirstOrDefault();
            // An unknown key gives false. A null password on either side counts as empty, so a
            // user with no stored password matches a null or empty input.
            return benutzer != null && (benutzer.cPasswort ?? string.Empty) == (passwort ?? string.Empty);
        }
    }
}
