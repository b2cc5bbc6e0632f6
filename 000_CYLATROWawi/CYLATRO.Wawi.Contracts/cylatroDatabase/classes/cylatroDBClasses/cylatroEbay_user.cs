/*
 * Maps an account row of dbo.ebay_user to its key kEbayuser and its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein eBay-Account (ebay_user).
    /// </summary>
    [Table("ebay_user", Schema = "dbo")]
    public class cylatroEbay_user
    {
        public int kEbayuser { get; set; }

        public string cName { get; set; }
    }
}
