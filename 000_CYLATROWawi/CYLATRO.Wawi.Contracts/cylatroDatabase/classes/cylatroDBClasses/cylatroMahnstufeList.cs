/*
 * Reads all dunning levels of dbo.tMahnstufe through the connection factory's FindAll.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroMahnstufeList
    {
        public static IEnumerable<cylatroMahnstufe> FindAll() => DB.ConnectionFactory().FindAll<cylatroMahnstufe>();
    }
}
