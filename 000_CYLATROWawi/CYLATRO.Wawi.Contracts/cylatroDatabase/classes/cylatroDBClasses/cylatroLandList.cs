/*
 * Reads countries from dbo.tland. FindAll returns all rows; FindByISO returns those whose cISO
 * equals the code, which is passed as a parameter.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroLandList
    {
        public static IEnumerable<cylatroLand> FindAll() => DB.ConnectionFactory().FindAll<cylatroLand>();

        public static IEnumerable<cylatroLand> FindByISO(string cISO) => DB.ConnectionFactory().Query<cylatroLand>(
            "SELECT * FROM dbo.tland WHERE cISO = @cISO", new cylatroDBParameter("@cISO", cISO).oParameter);
    }
}
