/*
 * Loads the WMS storage areas of one warehouse into a new list, ordered by cKuerzel in the query;
 * each call returns a fresh list, so callers may change it.
 */
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// The storage areas of a warehouse.
    /// </summary>
    public class cylatroWmslagerbereichList : List<cylatroWmslagerbereich>
    {
        public static cylatroWmslagerbereichList FindByWarenLager(int kWarenLager)
        {
            var list = new cylatroWmslagerbereichList();
            list.AddRange(DB.ConnectionFactory().Query<cylatroWmslagerbereich>(
                "SELECT * FROM dbo.tWMSLagerBereich WHERE kWarenLager = @kWarenLager ORDER BY cKuerzel",
                new cylatroDBParameter("@kWarenLager", kWarenLager).oParameter));
            return list;
        }
    }
}
