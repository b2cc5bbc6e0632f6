/*
 * Reads all rows of the table cylatroVersandart maps, through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroVersandartList
    {
        public static IEnumerable<cylatroVersandart> FindAll() => DB.ConnectionFactory().FindAll<cylatroVersandart>();
    }
}
