/*
 * Reads all users of dbo.tBenutzer through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroBenutzerList
    {
        public static IEnumerable<cylatroBenutzer> FindAll() => DB.ConnectionFactory().FindAll<cylatroBenutzer>();
    }
}
