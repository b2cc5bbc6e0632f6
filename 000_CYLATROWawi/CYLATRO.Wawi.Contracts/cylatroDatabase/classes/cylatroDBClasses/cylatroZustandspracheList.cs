/*
 * Reads all rows of article condition names per language through FindAll, mapped to
 * cylatroZustandsprache.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroZustandspracheList
    {
        public static IEnumerable<cylatroZustandsprache> FindAll() => DB.ConnectionFactory().FindAll<cylatroZustandsprache>();
    }
}
