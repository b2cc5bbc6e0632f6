namespace cylatroDatabase.classes.cylatroDBClasses
{
    public class cylatroShopBase
    {
        /// <summary>
        /// Art des Shops (nTyp in tShop).
        /// </summary>
        public enum Typ
        {
            WaWi = 0,
            Shop4 = 1,
            CYLATROShop = 2,
            WorldShop = 3
        }
    }
}
