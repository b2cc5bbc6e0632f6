/*
 * A list of warehouses; getAllObjects clears it before refilling it with every row FindAll reads,
 * so repeated calls replace entries instead of duplicating them.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public class cylatroWarenlagerList : List<cylatroWarenlager>
    {
        public static IEnumerable<cylatroWarenlager> FindAll() => DB.ConnectionFactory().FindAll<cylatroWarenlager>();

        public void getAllObjects()
        {
            Clear();
            AddRange(FindAll());
        }
    }
}
