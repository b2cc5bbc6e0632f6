/*
 * Reads all shops of dbo.tShop through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroShopList
    {
        public static IEnumerable<cylatroShop> FindAll() => DB.ConnectionFactory().FindAll<cylatroShop>();
    }
}
