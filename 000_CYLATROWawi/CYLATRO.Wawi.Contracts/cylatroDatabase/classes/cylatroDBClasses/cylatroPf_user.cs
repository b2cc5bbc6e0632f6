/*
 * Maps an account row of dbo.pf_user to its key kUser and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Amazon-Account (pf_user).
    /// </summary>
    [Table("pf_user", Schema = "dbo")]
    public class cylatroPf_user
    {
        public int kUser { get; set; }

        public string cName { get; set; }
    }
}
