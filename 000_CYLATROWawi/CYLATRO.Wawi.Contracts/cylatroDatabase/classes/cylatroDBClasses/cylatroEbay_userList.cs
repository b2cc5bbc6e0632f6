/*
 * Reads all rows of dbo.ebay_user through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroEbay_userList
    {
        public static IEnumerable<cylatroEbay_user> FindAll() => DB.ConnectionFactory().FindAll<cylatroEbay_user>();
    }
}
