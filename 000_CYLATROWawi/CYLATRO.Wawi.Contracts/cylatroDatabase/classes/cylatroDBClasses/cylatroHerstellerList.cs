/*
 * Reads all manufacturers of dbo.tHersteller through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroHerstellerList
    {
        public static IEnumerable<cylatroHersteller> FindAll() => DB.ConnectionFactory().FindAll<cylatroHersteller>();
    }
}
