/*
 * Collects the VAT id rows of one company from dbo.tFirmaUStIdNr into a new list.
 */
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// The VAT ids of a company.
    /// </summary>
    public class cylatroFirmaustidnrList : List<cylatroFirmaustidnr>
    {
        /// <summary>
        /// Reads only firma.kFirma, so firma must not be null. A company without rows gives an
        /// empty list rather than null.
        /// </summary>
        public static cylatroFirmaustidnrList FindByFirma(cylatroFirma firma)
        {
            var list = new cylatroFirmaustidnrList();
            list.AddRange(DB.ConnectionFactory().Query<cylatroFirmaustidnr>(
                "SELECT * FROM dbo.tFirmaUStIdNr WHERE kFirma = @kFirma",
                new cylatroDBParameter("@kFirma", firma.kFirma).oParameter));
            return list;
        }
    }
}
