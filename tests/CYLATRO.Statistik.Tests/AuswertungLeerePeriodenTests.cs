/*
 * Runs the default sales-amount evaluation over an absolute range that starts on day 15 and ends
 * on day 5 two months later. SqlServerStub answers the temp-table insert with one February row.
 * The result must still hold a row for March 2024, even though the end day 5 falls before the
 * start day 15.
 */
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Stubs.SqlServer;

namespace CYLATRO.Statistik.Tests
{
    [Collection("Statistik")]
    public class AuswertungLeerePeriodenTests
    {
        public AuswertungLeerePeriodenTests()
        {
            Umgebung.Starte();
        }

        [Fact]
        public void S1_Auswertung_FillsTheMonthOfTheEndWhenItsDayIsBeforeTheStartDay()
        {
            // The only data row lies in February, so a "03.2024" row can only come from filling
            // the range, not from the data.
            SqlServerStub.ForText("INSERT INTO #x").Returns(Umgebung.Tabelle(new[] { "Y", "s1", "f_10" }, new object[] { 80m, new DateTime(2024, 2, 1), "Betrag" }));
            var vorlage = StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.VerkaufBetrag))[0];
            vorlage.AlleDatenBeachten = true;
            vorlage.BausteinZeitlicheEinschraenkung = BausteinZeitlicheEinschraenkung.ErzeugeAbsolut(new DateTime(2024, 1, 15), new DateTime(2024, 3, 5));

            var matrix = AuswertungsVorlageFactory.StarteAuswertung(vorlage);

            Assert.Contains("03.2024", matrix.Rows.Select(row => row.Anzeigename));
        }
    }
}
