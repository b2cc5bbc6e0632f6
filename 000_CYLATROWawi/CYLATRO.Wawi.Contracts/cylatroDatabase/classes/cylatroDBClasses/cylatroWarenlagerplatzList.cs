/*
 * Loads the storage places of one warehouse into a new list, ordered by cName in the query itself;
 * each call returns a fresh list, so changing it touches nothing shared.
 */
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// The storage locations of a warehouse.
    /// </summary>
    public class cylatroWarenlagerplatzList : List<cylatroWarenlagerplatz>
    {
        public static cylatroWarenlagerplatzList FindByWarenLager(int kWarenLager)
        {
            var list = new cylatroWarenlagerplatzList();
            list.AddRange(DB.ConnectionFactory().Query<cylatroWarenlagerplatz>(
                "SELECT * FROM dbo.tWarenLagerPlatz WHERE kWarenLager = @kWarenLager ORDER BY cName",
                new cylatroDBParameter("@kWarenLager", kWarenLager).oParameter));
            return list;
        }
    }
}
