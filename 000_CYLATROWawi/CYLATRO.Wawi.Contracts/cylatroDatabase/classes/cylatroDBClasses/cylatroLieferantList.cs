/*
 * Reads all suppliers of dbo.tlieferant through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroLieferantList
    {
        public static IEnumerable<cylatroLieferant> FindAll() => DB.ConnectionFactory().FindAll<cylatroLieferant>();
    }
}
