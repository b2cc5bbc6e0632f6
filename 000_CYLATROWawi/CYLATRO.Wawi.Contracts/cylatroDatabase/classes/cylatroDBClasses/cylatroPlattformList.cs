/*
 * Reads all platforms of dbo.tPlattform through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroPlattformList
    {
        public static IEnumerable<cylatroPlattform> FindAll() => DB.ConnectionFactory().FindAll<cylatroPlattform>();
    }
}
