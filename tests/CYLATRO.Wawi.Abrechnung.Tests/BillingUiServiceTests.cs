/*
 * Checks that the billing UI service refuses a supplier's storage rules when one rule repeats
 * another in the same warehouse zone, and that its message names the warehouse. The test registers
 * a message window that records what it is given. It feeds the SQL stub three rule rows and one
 * warehouse name, then reads back the query text and the recorded messages.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Abrechnung.Contracts.Core;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui;

namespace CYLATRO.Wawi.Abrechnung.Tests
{
    /// <summary>Job A6: the duplicate check of storage rules, as the start registers it.</summary>
    public class BillingUiServiceTests : AbrechnungTestBase
    {
        /// <summary>
        /// Collects each error message in Shown instead of displaying it, so the test can count the
        /// messages that name a warehouse.
        /// </summary>
        private sealed class Messages : IFfnMessageWindowService
        {
            public List<string> Shown { get; } = new();
            public void ShowErrorMessage(string message) => Shown.Add(message);
        }

        private const string Columns = "kAbrechnungLagerplatz, kLieferant, kWarenlager, kWarenLagerPlatz, kWarenLagerPlatzTyp, kWMSLagerBereich, nModus, nLagerkostenBerechnung, kArtikel, kBenutzer";

        [Theory]
        [InlineData(2, false)] // rule 2 repeats rule 1 in the same zone
        [InlineData(9, true)]  // rule 2 is for another zone
        public void A6_CheckStorageRules_RefusesDuplicateRulesAndNamesTheirWarehouse(int zoneOfSecondRule, bool expected)
        {
            var messages = new Messages();
            Container.RegisterInstance<IFfnMessageWindowService>(messages);
            // Rules 1 and 2 both belong to supplier 5 with warehouse 3, mode 2 and article 42, and
            // they differ only in the zone column, which the theory varies. Rule 3 belongs to
            // supplier 6 with mode 3.
            SqlServerStub.ForText("FROM FulfillmentNetwork.tAbrechnungLagerplatz WHERE kLieferant IN").Returns(Rows(Columns,
                new object[] { 1, 5, 3, 0, 0, 2, 2, 1, 42, 0 },
                new object[] { 2, 5, 3, 0, 0, zoneOfSecondRule, 2, 1, 42, 0 },
                new object[] { 3, 6, 3, 0, 0, 2, 3, 1, 42, 0 }));
            SqlServerStub.ForText("FROM dbo.tWarenLager WHERE kWarenLager").Returns(Rows("kWarenLager, cName", new object[] { 3, "Halle 1" }));

            var ok = Container.GetInstance<IBillingUiService>().CheckStorageRules(new[] { new LieferantKey(5), new LieferantKey(6) });

            Assert.Equal(expected, ok);
            // Both supplier keys go into one IN list, so the rules table is queried once for the
            // two suppliers.
            Assert.Contains("IN (5, 6)", Sent("tAbrechnungLagerplatz").Single().Text);
            // A collision yields exactly one message naming "Halle 1". Without a collision there
            // is none.
            Assert.Equal(expected ? 0 : 1, messages.Shown.Count(m => m.Contains("Halle 1")));
        }
    }
}
