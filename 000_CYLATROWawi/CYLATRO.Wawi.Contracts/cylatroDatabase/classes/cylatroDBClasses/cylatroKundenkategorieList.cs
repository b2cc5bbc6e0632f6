/*
 * Reads all customer categories of dbo.tKundenKategorie through the connection factory's FindAll
 * method.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroKundenkategorieList
    {
        public static IEnumerable<cylatroKundenkategorie> FindAll() => DB.ConnectionFactory().FindAll<cylatroKundenkategorie>();
    }
}
