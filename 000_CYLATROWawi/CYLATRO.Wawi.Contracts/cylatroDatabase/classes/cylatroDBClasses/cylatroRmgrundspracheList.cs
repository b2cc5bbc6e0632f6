/*
 * Reads all return reason names of dbo.tRMGrundSprache through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroRmgrundspracheList
    {
        public static IEnumerable<cylatroRmgrundsprache> FindAll() => DB.ConnectionFactory().FindAll<cylatroRmgrundsprache>();
    }
}
