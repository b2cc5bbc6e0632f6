/*
 * Reads all customer groups of dbo.tKundenGruppe through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroKundengruppeList
    {
        public static IEnumerable<cylatroKundengruppe> FindAll() => DB.ConnectionFactory().FindAll<cylatroKundengruppe>();
    }
}
