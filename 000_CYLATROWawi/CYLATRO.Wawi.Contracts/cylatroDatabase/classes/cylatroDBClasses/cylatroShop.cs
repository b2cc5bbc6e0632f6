/*
 * Maps a shop row of dbo.tShop. nTyp uses the Typ enum inherited from cylatroShopBase, so stored
 * values 0 to 3 read as WaWi through WorldShop.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Shop (tShop).
    /// </summary>
    [Table("tShop", Schema = "dbo")]
    public class cylatroShop : cylatroShopBase
    {
        public int kShop { get; set; }

        public string cName { get; set; }

        public Typ nTyp { get; set; }
    }
}
