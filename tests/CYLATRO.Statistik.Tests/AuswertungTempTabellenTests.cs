/*
 * Runs the default sales-amount evaluation grouped by the delivery-address country. It then takes
 * the last SQL batch sent that contains "INSERT INTO #x" and requires that batch to filter the
 * address rows to type 0 alone.
 */
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen;
using CYLATRO.Stubs.SqlServer;

namespace CYLATRO.Statistik.Tests
{
    [Collection("Statistik")]
    public class AuswertungTempTabellenTests
    {
        public AuswertungTempTabellenTests()
        {
            Umgebung.Starte();
            // Answers the oldest-date query for every test in the class. It must come after
            // Umgebung.Starte, because Starte calls SqlServerStub.Reset and would clear it.
            SqlServerStub.ForText("Finde das älteste Datum").ReturnsScalar(new DateTime(2024, 1, 1));
        }

        [Fact]
        public void S1_Auswertung_GroupedByDeliveryCountryFillsTheGroupTableFromDeliveryAddressesOnly()
        {
            var vorlage = StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.VerkaufBetrag))[0];
            vorlage.GewaehlteGruppierung = BaukastenAuswaehlbareFelder.ZeigeVerfuegbar(vorlage.Auswertungsformel)
                .Single(feld => feld.Gruppierungsspalte == GruppierungsfeldTyp.LieferadresseLandIso);

            AuswertungsVorlageFactory.StarteAuswertung(vorlage);

            var batch = SqlServerStub.Commands.Last(command => command.Text.Contains("INSERT INTO #x")).Text;
            Assert.Contains("WHERE (LieferAdresse.nTyp IN (0))", batch);
        }
    }
}
