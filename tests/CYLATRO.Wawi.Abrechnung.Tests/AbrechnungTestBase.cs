using System.Data;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Stubs.SqlServer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CYLATRO.Wawi.Abrechnung.Tests
{
    /// <summary>
    /// The program as the start builds it, on the SQL Server stand-in: each test registers what the
    /// server answers and reads back what was sent.
    /// </summary>
    public abstract class AbrechnungTestBase
    {
        protected AbrechnungTestBase()
        {
            SqlServerStub.Reset();
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(Rows("kBenutzer, cLogin, cName, cPasswort, nAdmin", new object[] { 1, "admin", "admin", "", true }));
            Container = Bootstrapper.Start(new WawiSettings
            {
                ProviderName = "CYLATRO.Stubs.SqlServer", ServerAdress = "localhost", DatabaseName = "cylatro", WawiUserName = "admin", WawiUserPassword = "",
            });
        }

        protected UnityTypeRegistrar Container { get; }

        /// <summary>The commands sent for this procedure or containing this text.</summary>
        protected static IReadOnlyList<StubCommandRecord> Sent(string procedureOrText) =>
            SqlServerStub.Commands.Where(c => c.Type == CommandType.StoredProcedure
                ? c.Text.EndsWith("." + procedureOrText, StringComparison.OrdinalIgnoreCase)
                : c.Text.IndexOf(procedureOrText, StringComparison.OrdinalIgnoreCase) >= 0).ToList();

        /// <summary>A table of the given columns with one row per value array.</summary>
        protected static DataTable Rows(string columns, params object[][] rows)
        {
            var table = new DataTable();
            var names = columns.Split(',').Select(c => c.Trim()).ToArray();
            for (var i = 0; i < names.Length; i++)
                table.Columns.Add(names[i], rows.Select(r => r[i]).FirstOrDefault(v => v != null)?.GetType() ?? typeof(string));
            foreach (var row in rows)
                table.Rows.Add(row.Select(v => v ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>The customer 10's fulfillment settings: supplier 5, current billing 7, monthly from 1 Jan 2026.</summary>
        protected static void FulfillerSettings() =>
            SqlServerStub.ForText("FROM FulfillmentNetwork.tFulfillerEinstellungen").Returns(Rows(
                "kFulfillerEinstellungen, kKunde, kLieferant, kAbrechnung, cMerchantId, nAbrechnungsZeitraum, dAbrechnungInitial, cPrefixAbrechnung, cSuffixAbrechnung, nBestandserfassungModus",
                new object[] { 3, 10, 5, 7, "M-10", 4, new DateTime(2026, 1, 1), "FA-", "", 0 }));
    }
}
