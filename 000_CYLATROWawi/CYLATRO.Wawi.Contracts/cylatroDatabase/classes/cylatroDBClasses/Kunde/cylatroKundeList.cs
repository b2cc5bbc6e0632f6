/*
 * Finds customers with one shared SELECT, to which each method appends its own WHERE clause. The
 * names come from the address flagged nStandard = 1.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses.Kunde
{
    public static class cylatroKundeList
    {
        /// <summary>
        /// Because this is a LEFT JOIN, a customer without a default address still comes back, with
        /// null names.
        /// </summary>
        private const string Select = "SELECT tkunde.kKunde, tkunde.cKundenNr, tAdresse.cName, tAdresse.cVorname FROM dbo.tkunde LEFT JOIN dbo.tAdresse ON tAdresse.kKunde = tkunde.kKunde AND tAdresse.nStandard = 1";

        public static IEnumerable<cylatroKunde> FindAll() => DB.ConnectionFactory().Query<cylatroKunde>(Select);

        public static IEnumerable<cylatroKunde> FindByKunde(int kKunde)
            => DB.ConnectionFactory().Query<cylatroKunde>($"{Select} WHERE tkunde.kKunde = @kKunde",
                new cylatroDBParameter("@kKunde", kKunde, SqlDbType.Int).oParameter);

        public static IEnumerable<cylatroKunde> FindByKundenNr(string cKundenNr)
            => DB.ConnectionFactory().Query<cylatroKunde>($"{Select} WHERE tkunde.cKundenNr = @cKundenNr",
                new cylatroDBParameter("@cKundenNr", cKundenNr, SqlDbType.NVarChar).oParameter);

        public static IEnumerable<cylatroKunde> FindByKundeKeys(List<int> kKunden)
            => kKunden.Count == 0
                ? []
                : DB.ConnectionFactory().Query<cylatroKunde>(
                    $"{Select} WHERE tkunde.kKunde IN ({string.Join(", ", kKunden.Select((_, i) => $"@k{i}"))})",
                    kKunden.Select((k, i) => new cylatroDBParameter($"@k{i}", k, SqlDbType.Int).oParameter).ToArray());
    }
}
