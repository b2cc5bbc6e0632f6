/*
 * Reads every position type with its name from Statistik.BestellposTypenName in one query,
 * unfiltered and unsorted.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.Statistik
{
    public static class cylatroBestellpostypennameList
    {
        public static IEnumerable<cylatroBestellpostypenname> FindAll()
            => DB.ConnectionFactory().Query<cylatroBestellpostypenname>("SELECT tbestellpos_nType, Name FROM [Statistik].[BestellposTypenName]");
    }
}
