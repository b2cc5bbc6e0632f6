/*
 * Reads companies from dbo.tfirma. FindAll returns every row; FindByFirma returns the rows for one
 * key, or an empty sequence when the key does not exist.
 */
using System.Collections.Generic;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroFirmaList
    {
        public static IEnumerable<cylatroFirma> FindAll() => DB.ConnectionFactory().FindAll<cylatroFirma>();

        public static IEnumerable<cylatroFirma> FindByFirma(int kFirma) => DB.ConnectionFactory().Query<cylatroFirma>(
            "SELECT * FROM dbo.tfirma WHERE kFirma = @kFirma", new cylatroDBParameter("@kFirma", kFirma).oParameter);
    }
}
