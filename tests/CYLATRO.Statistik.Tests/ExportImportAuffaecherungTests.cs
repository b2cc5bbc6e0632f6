/*
 * Exports the default sales-amount template to JSON, removes the Auffaecherungen entry from
 * Auswahleinstellungen, and loads the edited string back. The loaded template must keep the
 * grouping column. Its breakdown must be the very StandardAuffaecherungBausteinAuswahl instance,
 * which Assert.Same checks by reference.
 */
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using Newtonsoft.Json.Linq;

namespace CYLATRO.Statistik.Tests
{
    [Collection("Statistik")]
    public class ExportImportAuffaecherungTests
    {
        public ExportImportAuffaecherungTests()
        {
            Umgebung.Starte();
        }

        [Fact]
        public void S7_ExportImport_LoadsATemplateWithoutBreakdownWithTheDefaultBreakdown()
        {
            var vorlage = StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.VerkaufBetrag))[0];
            // The export must contain an Auswahleinstellungen object; otherwise the cast on the
            // next line yields null and Remove throws.
            var json = JObject.Parse(StatistikvorlagenExportImportHandler.ErzeugeExportString(vorlage));
            ((JObject)json["Auswahleinstellungen"]!).Remove("Auffaecherungen");

            var geladen = StatistikvorlagenExportImportHandler.LadeAusExportString(json.ToString(), 0, "Import", "ohne Auffächerung");

            Assert.Equal(vorlage.GewaehlteGruppierung.Spalte, geladen.GewaehlteGruppierung.Spalte);
            Assert.Same(BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl, geladen.GewaehlteAuffaecherung);
        }
    }
}
