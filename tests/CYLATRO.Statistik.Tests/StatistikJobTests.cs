/*
 * Exercises the statistics module end to end against a SQL Server stub: each test scripts the
 * stub's answers by matching text in the command, then runs evaluations, template storage, export
 * and import, migration, customer statistics, rights checks or the tester. The assertions look
 * both at the returned objects and at the commands the stub recorded, including their parameters.
 * The constructor starts the environment and scripts the oldest-date query before every test.
 * Helpers supply the sales formula, the monthly sales template and the result rows of the
 * evaluation batch, and Batch picks the last recorded batch. The "Statistik" collection keeps
 * these tests from running in parallel with others in that collection, since the stub is static
 * and the managers are singletons.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Logik.Migration;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Diagrammtypen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Filter;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Formeln;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Dynamisch;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using CYLATRO.Statistik.Oeffentlich.Kundenstatistik;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Tester.Ausgabe;
using CYLATRO.Statistik.Tester.Testfaelle.Auswertung;
using CYLATRO.Statistik.Tester.Testfaelle.Serialisierung;
using CYLATRO.Statistik.Tester.Testlauf;
using CYLATRO.Stubs.SqlServer;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Tests
{
    [Collection("Statistik")]
    public class StatistikJobTests
    {
        private static readonly DateTime ErstesDatum = new(2024, 1, 1);

        public StatistikJobTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test and each
            // test starts with the oldest-date answer scripted.
            Umgebung.Starte();
            SqlServerStub.ForText("Finde das älteste Datum").ReturnsScalar(ErstesDatum);
        }

        /// <summary>
        /// The sales amount formula is reused throughout as the formula for standard templates,
        /// filters, time ranges and rights checks.
        /// </summary>
        private static BausteinStatistikFormel Betrag => BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.VerkaufBetrag);

        /// <summary>The standard template "sales amount per month" over the whole time.</summary>
        private static StatistikAuswertungsVorlage MonatsUmsatz => StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(Betrag)[0];

        /// <summary>The rows the evaluation batch answers with: value, month (grouping id) and the formula's name.</summary>
        private static void ErgebnisZeilen() =>
            SqlServerStub.ForText("INSERT INTO #x").Returns(Umgebung.Tabelle(new[] { "Y", "s1", "f_10" },
                new object[] { 120.5m, new DateTime(2024, 3, 1), "Betrag" },
                new object[] { 80m, new DateTime(2024, 1, 1), "Betrag" }));

        /// <summary>
        /// Last picks the newest batch when a test evaluates more than once; it throws
        /// InvalidOperationException if no batch was recorded, which fails the test.
        /// </summary>
        private static StubCommandRecord Batch => SqlServerStub.Commands.Last(command => command.Text.Contains("INSERT INTO #x"));

        [Fact]
        public void S1_Auswertung_SendsOneBatchAndBuildsTheMatrixFromItsRows()
        {
            // The stubbed rows arrive with March before January.
            ErgebnisZeilen();

            var matrix = AuswertungsVorlageFactory.StarteAuswertung(MonatsUmsatz);

            // The batch must join order positions to their orders and bound the date by the two
            // parameters.
            Assert.Contains("JOIN [Verkauf].[tAuftrag] ON [Verkauf].[tAuftrag].kAuftrag = [Verkauf].[tAuftragPosition].kAuftrag", Batch.Text);
            Assert.Contains("BETWEEN @von AND @bis", Batch.Text);
            // With no TOP in the batch, the whole-time template is sent without a row limit.
            Assert.DoesNotContain("TOP ", Batch.Text);
            Assert.Equal(ErstesDatum, Batch["@von"]);
            // The matrix lists January before March, although the rows arrive the other way round,
            // and February is missing because nothing fills empty months here.
            Assert.Equal(new[] { "01.2024", "03.2024" }, matrix.Rows.Select(row => row.Anzeigename));
            var spalte = matrix.Wertespalten.Single();
            // A template with one formula yields a single value column; the values follow the
            // sorted months, so 80 comes before 120.5.
            Assert.Equal(new[] { 80m, 120.5m }, matrix.Rows.Select(row => matrix.GetWertOrDefault(row, spalte)));
        }

        [Fact]
        public void S1_Auswertung_WithoutLimitOverAllDataFillsTheEmptyMonths()
        {
            ErgebnisZeilen();
            var vorlage = MonatsUmsatz;
            // Setting AlleDatenBeachten together with an absolute range from January to April
            // turns the query into a LEFT JOIN.
            vorlage.AlleDatenBeachten = true;
            vorlage.BausteinZeitlicheEinschraenkung = BausteinZeitlicheEinschraenkung.ErzeugeAbsolut(new DateTime(2024, 1, 1), new DateTime(2024, 4, 30));

            var matrix = AuswertungsVorlageFactory.StarteAuswertung(vorlage);

            Assert.Contains("LEFT JOIN", Batch.Text);
            // The stub still returns only January and March, yet all four months appear, so
            // February and April are filled as empty rows.
            Assert.Equal(new[] { "01.2024", "02.2024", "03.2024", "04.2024" }, matrix.Rows.Select(row => row.Anzeigename));
        }

        [Fact]
        public void S2_Baukasten_OffersModulesCategoriesFormulasGroupingsAndChartTypes()
        {
            var module = BaukastenAuswertungsModule.LadeVerfuegbareModule();
            // The formulas are collected by walking from each module to its categories and from
            // each category to its formulas.
            var formeln = module.SelectMany(modul => BaukastenAuswertungsModule.LadeKategorienByModul(modul.ModulTyp))
                .SelectMany(kategorie => BaukastenAuswertungsModule.LadeFormelnByKategorie(kategorie.Kategorie)).ToList();

            // Both sides are sorted, so only the set of module types counts, not the order in
            // which they are offered.
            Assert.Equal(new[] { ModulTyp.Bestellung, ModulTyp.Beschaffung, ModulTyp.Retouren, ModulTyp.Zahlungen }, module.Select(modul => modul.ModulTyp).OrderBy(typ => typ).ToArray());
            // The sorted lists must match element for element, so every formula building block is
            // reached through a module and a category exactly as often as it appears in the full
            // list.
            Assert.Equal(BaukastenAuswertungsModule.StatistikFormelBausteine().Select(formel => formel.Formel).OrderBy(f => f).ToArray(), formeln.Select(formel => formel.Formel).OrderBy(f => f).ToArray());
            Assert.Contains(BaukastenAuswaehlbareFelder.ZeigeVerfuegbarMitDatum(Betrag), feld => feld.Spalte == SpaltenAuswahlTyp.MonatJahr);
            // TryFindByInt must find the standard chart type again from its own int value.
            Assert.True(BaukastenDiagrammTypen.TryFindByInt((int)BaukastenDiagrammTypen.Standard.ChartDiagrammTyp, out var typ) && typ.Equals(BaukastenDiagrammTypen.Standard));
            // The count of supplier orders counts the orders, not the quantities of their positions.
            Assert.Equal(AuswertungsFormelEnum.EinkaufLieferantenbestellungAnzahl, BaukastenAuswertungsformelBausteine.FormelEinkaufLieferantenbestellungAnzahl.Formel);
        }

        [Fact]
        public void S3_Filter_LoadsItsValuesNamesAndCondition()
        {
            // The company list query answers with two firms, with keys 1 and 2.
            SqlServerStub.ForText("FROM [dbo].[tfirma]").Returns(Umgebung.Tabelle(new[] { "kFirma", "cName" }, new object[] { 1, "Nord GmbH" }, new object[] { 2, "Süd AG" }));
            var filter = BaukastenVerfuegbareFilter.BestellungFirmaFilter;
            var model = new FilterModel(filter) { Status = FilterStatus.Einschliessen };
            // Equals(object, object) is used because the item ids are objects; a boxed int
            // compared with == would compare references.
            model.FilterElemente.Add(filter.LadeFilterbareListe().Single(item => Equals(item.Id, 2)));

            Assert.Contains(filter, BaukastenVerfuegbareFilter.LadeModulFilter(Betrag));
            Assert.Equal(new[] { "Süd AG" }, filter.LadeNamen(new List<object> { 2 }).Select(item => item.DisplayValue));
            // An including filter with company 2 selected turns into an IN (2) condition on the
            // filter's column.
            Assert.Contains("IN (2)", filter.BuildSqlBedingung(model, filter.Spalte));
            // Both properties must return the very same filter instance.
            Assert.Same(BaukastenVerfuegbareFilter.RechnungskorrekturSprache, BaukastenVerfuegbareFilter.RechnungskorrekturSprachenFilter);
        }

        [Fact]
        public void S4_Zeitraeume_FixedQuartersMoveByYearsAndDynamicRangesReachBack()
        {
            var quartal = RelativZeitraumTemplateCollection.GetByTyp(Betrag, ZeitraumTemplateTyp.DrittesQuartalLetztesJahr);
            var dynamisch = BausteinZeitlicheEinschraenkung.ErzeugeDynamisch(DynamischeTypen.Tag, 7);

            // The third quarter of last year runs from 1 July to 30 September of the year before
            // the current one.
            Assert.Equal(new DateTime(DateTime.Now.Year - 1, 7, 1), quartal.Von.Date);
            Assert.Equal(new DateTime(DateTime.Now.Year - 1, 9, 30), quartal.Bis.Date);
            // A dynamic range of 7 days starts seven days before today.
            Assert.Equal(DateTime.Now.Date.AddDays(-7), dynamisch.Von.Date);
            Assert.Contains(RelativZeitraumTemplateCollection.LadeAlleUnterstuetzteZeitraeume(Betrag), zeitraum => zeitraum.ZeitraumTemplateTyp == ZeitraumTemplateTyp.Gesamt);
        }

        [Fact]
        public void S5_EigeneVorlagenUndOrdner_AreSavedUpdatedAndDeletedForTheUser()
        {
            // The export string of the standard template is stored in the cAuswertungsvorlage
            // column, so loading the row parses a real template.
            var gespeichert = MonatsUmsatz.ErzeugeExportString();
            SqlServerStub.ForText("FROM [tStatistikvorlagenserialisierung]").Returns(Umgebung.Tabelle(
                new[] { "kStatistikvorlagenserialisierung", "kBenutzer", "cName", "cBeschreibung", "cAuswertungsvorlage", "cDarstellungsvorlage" },
                new object[] { 7, 1, "Umsatz", "je Monat", gespeichert, null }));
            // The stub answers the template insert with 42 and the folder insert with 3 as the new
            // keys.
            SqlServerStub.ForText("INSERT INTO [tStatistikvorlagenserialisierung]").ReturnsScalar(42);
            SqlServerStub.ForText("INSERT INTO [tStatistikBenutzerordner]").ReturnsScalar(3);
            var verwaltung = EigeneVorlagenVerwaltung.Instance;

            Assert.Equal("Umsatz", verwaltung.GetVorlagen().Single(vorlage => vorlage.EigeneVorlagenId == 7).Name);
            var neu = MonatsUmsatz;
            neu.Name = "Kopie";
            verwaltung.SaveVorlage(neu);
            // Saving a new template writes the key returned by the insert back into the template.
            Assert.Equal(42, neu.EigeneVorlagenId);
            // The insert carries user 1 in @kBenutzer.
            Assert.Equal(1, SqlServerStub.Commands.Last(c => c.Text.StartsWith("INSERT INTO [tStatistikvorlagenserialisierung]"))["@kBenutzer"]);
            // A record built from the loaded template 7 is saved as an UPDATE, not as a new
            // insert, and carries the new name.
            verwaltung.SaveVorlage(new cylatroStatistikvorlagenserialisierung(verwaltung.GetVorlageById(7)) { cName = "Umbenannt" });
            Assert.Equal("Umbenannt", SqlServerStub.Commands.Last(c => c.Text.StartsWith("UPDATE [tStatistikvorlagenserialisierung]"))["@cName"]);
            // The template is deleted by the key 42 it received on saving.
            verwaltung.DeleteVorlage(new List<StatistikAuswertungsVorlage> { neu });
            Assert.Equal(42, SqlServerStub.Commands.Last(c => c.Text.StartsWith("DELETE FROM [tStatistikvorlagenserialisierung]"))["@kStatistikvorlagenserialisierung"]);

            // A new folder gets the key 3 from its insert and is stored for user 1.
            var ordner = EigeneOrdnerVerwaltung.Instance.AddNeuenOrdner("Neu");
            Assert.Equal(3, ordner.kStatistikBenutzerordner);
            Assert.Equal(1, SqlServerStub.Commands.Last(c => c.Text.StartsWith("INSERT INTO [tStatistikBenutzerordner]"))["@kBenutzer"]);
        }

        [Fact]
        public void S6_Standardvorlagen_AreBuiltPerFormula()
        {
            var vorlagen = StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(Betrag);

            // The sales formula yields nine standard templates, and the second is named "Netto -
            // Monat - Firma".
            Assert.Equal(9, vorlagen.Count);
            Assert.Equal("Netto - Monat - Firma", vorlagen[1].Name);
            // All of them are marked as automatic and all use the formula they were built for.
            Assert.All(vorlagen, vorlage => Assert.Equal(StatistikAuswertungsVorlageParameter.AutomatischeVorlage, vorlage.EigeneVorlagenId));
            Assert.All(vorlagen, vorlage => Assert.Equal(AuswertungsFormelEnum.VerkaufBetrag, vorlage.Auswertungsformel.Formel));
        }

        [Fact]
        public void S7_ExportImport_RoundTripsTheTemplateAndLogsBrokenText()
        {
            var vorlage = MonatsUmsatz;
            // A dynamic range is set so that the export has to carry the dynamic type.
            vorlage.BausteinZeitlicheEinschraenkung = BausteinZeitlicheEinschraenkung.ErzeugeDynamisch(DynamischeTypen.Tag, 7);

            var export = StatistikvorlagenExportImportHandler.ErzeugeExportString(vorlage);
            var geladen = StatistikvorlagenExportImportHandler.LadeAusExportString(export, 0, "Import", "aus Datei");

            // Tag is written as the number 1 in the export.
            Assert.Contains("\"DynamischerTyp\": 1", export);
            // Exporting the loaded template again must give the identical string, so the round
            // trip loses nothing.
            Assert.Equal(export, geladen.ErzeugeExportString());
            Assert.Equal(DynamischeTypen.Tag, geladen.BausteinZeitlicheEinschraenkung.DynamischerTyp);
            // Broken JSON does not throw here; it produces a log whose report names the JSON
            // reader's exception.
            Assert.Contains("JsonReaderException", StatistikvorlagenExportImportHandler.ErzeugeLog("{ kaputt", 0).ErzeugeBericht());
        }

        [Fact]
        public void S8_Migration_MapsTheOldTypeGroupingAndName()
        {
            // The old-format JSON gives only a name, the old type id 4 and the grouping name
            // "Monat".
            var migration = new VorlagenMigration(MigrationsVorlageBasisInformationen.Import(
                "{ \"Name\": \"Alte Vorlage\", \"AuswertungstypId\": 4, \"NameGruppierung\": \"Monat\" }"));

            // The debug report is passed as the failure message, so a failed migration shows why.
            Assert.False(migration.IstVorlageUngueltig, migration.Migrationsbericht.ErzeugeDebugBericht());
            Assert.Equal("Alte Vorlage", migration.Vorlage.Name);
            // Type id 4 is expected to become the supplier order count formula, and "Monat" to
            // become the month and year grouping.
            Assert.Equal(AuswertungsFormelEnum.EinkaufLieferantenbestellungAnzahl, migration.Vorlage.Auswertungsformel.Formel);
            Assert.Equal(SpaltenAuswahlTyp.MonatJahr, migration.Vorlage.GewaehlteGruppierung.Spalte);
        }

        [Fact]
        public void S9_Kundenstatistik_EvaluatesTheUsersTemplatesForOneCustomer()
        {
            // One stored template for user 1 and one customer with key 5 are scripted.
            SqlServerStub.ForText("FROM [tStatistikvorlagenserialisierung]").Returns(Umgebung.Tabelle(
                new[] { "kStatistikvorlagenserialisierung", "kBenutzer", "cName", "cAuswertungsvorlage" },
                new object[] { 7, 1, "Umsatz", MonatsUmsatz.ErzeugeExportString() }));
            SqlServerStub.ForText("FROM dbo.tkunde").Returns(Umgebung.Tabelle(new[] { "kKunde", "cKundenNr", "cName", "cVorname" }, new object[] { 5, "K-5", "Muster", "Max" }));
            ErgebnisZeilen();

            var vorlage = Kundenstatistik.LadeVorlagen().Single();
            var matrix = new Kundenstatistik(vorlage) { KundenId = 5 }.WerteAus();

            // The customer is loaded with @kKunde 5.
            Assert.Equal(5, SqlServerStub.Commands.Last(c => c.Text.Contains("FROM dbo.tkunde"))["@kKunde"]);
            // The batch must restrict the data to customer 5; \S* allows any table prefix in front
            // of kKunde.
            Assert.Matches(@"ISNULL\(\S*kKunde, 0\) IN \(5\)", Batch.Text);
            // Both stubbed result rows end up in the matrix.
            Assert.Equal(2, matrix.Rows.Count);
        }

        [Fact]
        public void S10_Rechte_AMissingRightWithoutSubRightsStopsTheEvaluation()
        {
            var vorlage = MonatsUmsatz;
            // The rights query answers with no rights at all.
            SqlServerStub.ForText("JOIN dbo.tBenutzerRecht").Returns(Umgebung.Rechte(Enumerable.Empty<BenutzerRecht>()));
            try
            {
                // HatRechte runs first, and FehlendeRechte is checked after it.
                Assert.False(vorlage.HatRechte(2));
                Assert.NotEmpty(vorlage.FehlendeRechte);
                // Starting the evaluation must throw, and the exception must list the same missing
                // rights the template reported.
                var fehler = Assert.Throws<FehlendeBenutzerRechteException>(() => AuswertungsVorlageFactory.StarteAuswertung(vorlage, "Umsatz"));
                Assert.Equal(vorlage.FehlendeRechte, fehler.FehlendeRechte);
                Assert.False(Betrag.KannAusgefuehrtWerden());
            }
            finally
            {
                // The finally block scripts every right again and checks user 1 has them, so a
                // failed assertion does not leave later tests without rights.
                SqlServerStub.ForText("JOIN dbo.tBenutzerRecht").Returns(Umgebung.Rechte(Enum.GetValues(typeof(BenutzerRecht)).Cast<BenutzerRecht>()));
                Assert.True(vorlage.HatRechte(1));
            }
        }

        /// <summary>Logs in user <paramref name="kBenutzer"/> holding every right but the given ones.</summary>
        private static void AlleRechteAusser(int kBenutzer, params BenutzerRecht[] ohne)
        {
            // Every right except the given ones is scripted, then HatRechte runs for the given
            // user, and its result is discarded.
            SqlServerStub.ForText("JOIN dbo.tBenutzerRecht").Returns(Umgebung.Rechte(Enum.GetValues(typeof(BenutzerRecht)).Cast<BenutzerRecht>().Except(ohne)));
            MonatsUmsatz.HatRechte(kBenutzer);
        }

        [Fact]
        public void S10_Rechte_FormulasAndGroupingsAskForTheRightsOfTheirOwnTopic()
        {
            try
            {
                // Without the returns rights, the purchase invoice formulas must still be
                // runnable, since they belong to another topic.
                AlleRechteAusser(2, BenutzerRecht.Externe_Statistik_Retouren, BenutzerRecht.Externe_Statistik_Retourenposition);
                Assert.True(BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.EinkaufEingangsrechnungsPositionenMenge).KannAusgefuehrtWerden());
                Assert.True(BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.EinkaufEingangsrechnungenBetrag).KannAusgefuehrtWerden());
                // Without the right to evaluate all invoices, the supplier order count must still
                // be runnable.
                AlleRechteAusser(3, BenutzerRecht.Bestellungen_AusgangsrechnungenUndEingangsrechnungenAuswertungAlle);
                Assert.True(BaukastenAuswertungsModule.LadeFormelInformationen(AuswertungsFormelEnum.EinkaufLieferantenbestellungAnzahl).KannAusgefuehrtWerden());
                // Without the manufacturer and payment type creation rights, the platform type and
                // payment type groupings must still be usable.
                AlleRechteAusser(4, BenutzerRecht.Artikel_Hersteller_und_Herstellernummern, BenutzerRecht.ZahlungsartenAnlegen);
                Assert.True(BaukastenAuswaehlbareFelder.ZeigeVerfuegbar(Betrag).First(feld => feld.Gruppierungsspalte == GruppierungsfeldTyp.PlattformTypId).KannAusgefuehrtWerden());
                Assert.True(BaukastenAuswaehlbareFelder.ZeigeVerfuegbar(Betrag).First(feld => feld.Gruppierungsspalte == GruppierungsfeldTyp.ZahlungsartId).KannAusgefuehrtWerden());
            }
            finally
            {
                // With no rights excluded, user 1 gets every right back for the following tests.
                AlleRechteAusser(1);
            }
        }

        [Fact]
        public void S12_Tester_SerialisesAndEvaluatesTemplatesAndWritesTheReport()
        {
            ErgebnisZeilen();
            // The serialisation test runs over all nine standard templates, and the evaluation
            // test over the first one only.
            var vorlagen = StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(Betrag);
            var liste = new TestResultatListe();

            liste.AddTestResultate(new SerialisierungTest(), new SerialisierungTest().TestDurchfuehren(vorlagen));
            liste.AddTestResultate(new AuswertungsTest(), new AuswertungsTest().TestDurchfuehren(vorlagen.Take(1).ToList()));
            // The report headings give successes out of runs, so they read 9/9 and 1/1.
            var bericht = LogWriter.ErzeugeHtmlBericht(liste);

            // No result of any test case may carry an exception.
            Assert.All(liste.TestfallLogs.Values.SelectMany(resultate => resultate), resultat => Assert.Null(resultat.Ausnahme));
            Assert.Contains("<h1>Serialisierung: 9/9 erfolgreich</h1>", bericht);
            Assert.Contains("<h1>Auswertung: 1/1 erfolgreich</h1>", bericht);
            Assert.Contains("<table border=\"1\">", bericht);
        }

        [Fact]
        public void S12_Tester_RecordsATemplateItCanNeitherEvaluateNorExportAndGoesOn()
        {
            ErgebnisZeilen();
            var ohneGruppierung = MonatsUmsatz;
            // With no grouping, the first template can be neither evaluated nor exported.
            ohneGruppierung.GewaehlteGruppierung = null;
            var liste = new TestResultatListe();

            liste.AddTestResultate(new AuswertungsTest(), new AuswertungsTest().TestDurchfuehren(new List<StatistikAuswertungsVorlage> { ohneGruppierung, MonatsUmsatz }));
            var bericht = LogWriter.ErzeugeHtmlBericht(liste);

            // The tester records the failure and goes on to the second template, so one of the two
            // succeeds and the report says that there was no export.
            Assert.Contains("<h1>Auswertung: 1/2 erfolgreich</h1>", bericht);
            Assert.Contains("Kein Export", bericht);
        }
    }
}
