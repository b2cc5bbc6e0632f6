/*
 * Reads all product group rows through the connection factory's FindAll, mapped to
 * cylatroWarengruppe.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroWarengruppeList
    {
        public static IEnumerable<cylatroWarengruppe> FindAll() => DB.ConnectionFactory().FindAll<cylatroWarengruppe>();
    }
}
