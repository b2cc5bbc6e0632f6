/*
 * Starte resets SqlServerStub and answers the user lookup with user 1, login "admin". It then
 * starts the Bootstrapper on the stub provider and finally answers the rights query with every
 * BenutzerRecht value. Tabelle builds the DataTables that all these answers, and the tests' own
 * ones, are made of.
 */
using System.Data;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi;

namespace CYLATRO.Statistik.Tests
{
    /// <summary>The SQL Server stand-in, the logged-in user and the rights check are process-wide: these tests don't run in parallel.</summary>
    [CollectionDefinition("Statistik", DisableParallelization = true)]
    public class StatistikCollection
    {
    }

    /// <summary>The program started on the SQL Server stand-in, user 1 logged in and holding every right.</summary>
    internal static class Umgebung
    {
        public static void Starte()
        {
            SqlServerStub.Reset();
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(Tabelle(new[] { "kBenutzer", "cLogin", "cName", "cPasswort" }, new object[] { 1, "admin", "Admin", "" }));
            Bootstrapper.Start(new WawiSettings { ProviderName = "CYLATRO.Stubs.SqlServer", ServerAdress = "localhost", DatabaseName = "cylatro", WawiUserName = "admin", WawiUserPassword = "" });
            SqlServerStub.ForText("FROM dbo.tRecht").Returns(Rechte(Enum.GetValues(typeof(BenutzerRecht)).Cast<BenutzerRecht>()));
        }

        /// <summary>
        /// Enum.GetValues returns aliased members once per name, so Distinct keeps one row per
        /// numeric value. Each row gets parent -1 and the member name as its display text.
        /// </summary>
        public static DataTable Rechte(IEnumerable<BenutzerRecht> rechte)
            => Tabelle(new[] { "kRecht", "kRechtVater", "cAnzeigeName" }, rechte.Distinct().Select(recht => new object[] { (int)recht, -1, recht.ToString() }).ToArray());

        public static DataTable Tabelle(string[] spalten, params object[][] zeilen)
        {
            var tabelle = new DataTable();
            for (var i = 0; i < spalten.Length; i++)
            {
                // A column's type comes from its first non-null value in that position. For
                // example, 80m gives decimal, and a column whose values are all null becomes
                // object. Every row must have at least as many values as there are column names,
                // or the index here throws.
                tabelle.Columns.Add(spalten[i], zeilen.Select(zeile => zeile[i]).FirstOrDefault(wert => wert != null)?.GetType() ?? typeof(object));
            }
            foreach (var zeile in zeilen)
            {
                // Nulls are stored as DBNull.Value, the form DataTable rows use for missing
                // values.
                tabelle.Rows.Add(zeile.Select(wert => wert ?? DBNull.Value).ToArray());
            }
            return tabelle;
        }
    }
}
