/*
 * Reads all rows of dbo.pf_user through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroPf_userList
    {
        public static IEnumerable<cylatroPf_user> FindAll() => DB.ConnectionFactory().FindAll<cylatroPf_user>();
    }
}
