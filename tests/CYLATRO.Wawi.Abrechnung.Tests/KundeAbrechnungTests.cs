/*
 * Drives the customer billing tab's model and controllers against the SQL stub, with no WPF
 * window. LoadModel answers the warehouse, zone, location and preview-rule queries, sets customer
 * 10 and loads initial data. Loading opens a preview session, and the later queries and stored
 * procedures must carry its SessionId. The tests then hand that model to the general-settings,
 * rules, exceptions and per-location controllers. They check what these send to the database and
 * what their view models hold. Commands are executed as the view would run them, with the grid's
 * selection passed as the parameter.
 */
using System.Data;
using System.Windows.Input;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.Command;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen;
using CYLATRO.Wawi.CoreConnector.Contracts.Artikel;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;

namespace CYLATRO.Wawi.Abrechnung.Tests
{
    /// <summary>
    /// Job A7, the customer billing tab, in the parts that run without WPF: the model with its preview
    /// session, the general settings and the per-location cost list, built from the container as the
    /// tab's controller builds them.
    /// </summary>
    public class KundeAbrechnungTests : AbrechnungTestBase
    {
        /// <summary>
        /// Every preview-rule row in the tests lists its values in this order. So { 1, 5, 3, 0, 0,
        /// 2, 4, 1, 42, 0, 1, "LK-1", 2.50m, null } is rule 1 of supplier 5 in warehouse 3 and zone
        /// 2, with mode 4, cost calculation 1, article 42 and no location name.
        /// </summary>
        private const string RegelColumns =
            "kAbrechnungLagerplatz, kLieferant, kWarenlager, kWarenLagerPlatz, kWarenLagerPlatzTyp, kWMSLagerBereich, nModus, nLagerkostenBerechnung, kArtikel, kBenutzer, nRegel, cArtNr, fVkPreis, cWarenLagerPlatzName";

        /// <summary>
        /// Overview rows follow this order. For example, { 1, 11, 42, "A-01", ... 2.505m } is rule
        /// 1 for location 11, named A-01, with article 42 and price 2.505.
        /// </summary>
        private const string UebersichtColumns =
            "kAbrechnungLagerplatz, kWarenLagerPlatz, kArtikel, cName, nModus, kWarenlagerplatzTyp, nLagerkostenberechnung, nRegel, cArtNr, fVkPreis";

        /// <summary>The user picks the article LK-2.</summary>
        private sealed class ArtikelAuswahl : IArtikelBrowser
        {
            /// <summary>
            /// Answers every pick with article 43, number "LK-2", so a test can tell the picked
            /// article from the rules' article 42.
            /// </summary>
            public ArtikelBrowserAuswahl SelectSingle() => new() { ArtikelKey = new ArtikelKey(43), ArtikelNummer = "LK-2" };
        }

        /// <summary>
        /// Registers every stub answer before SetKunde and LoadInitialData run, so the model loads
        /// one warehouse with zone 2 and location 11. The rows passed in become the session's
        /// preview rules. With no rows, the session starts without rules.
        /// </summary>
        private async Task<AbrechnungModel> LoadModel(params object[][] previewRules)
        {
            FulfillerSettings();
            SqlServerStub.ForText("FulfillmentNetwork.tFulfillerLager").Returns(Rows("kWarenLager, cName", new object[] { 3, "Halle 1" }));
            SqlServerStub.ForText("FROM dbo.tWMSLagerBereich").Returns(Rows("kWMSLagerBereich, kWarenLager, cKuerzel", new object[] { 2, 3, "A" }));
            SqlServerStub.ForText("FROM dbo.tWarenLagerPlatz WHERE").Returns(Rows("kWarenLagerPlatz, kWarenLager, cName", new object[] { 11, 3, "A-01" }));
            SqlServerStub.ForText("FROM FulfillmentNetwork.tAbrechnungLagerplatzPreview").Returns(Rows(RegelColumns, previewRules));
            var model = new AbrechnungModel(Container.GetInstance<IAbrechnungSettingsGateway>(),
                Container.GetInstance<IFulfillmentCustomerRepository>(), Container.GetInstance<IFfnFulfillerWarehouseService>());
            await model.SetKunde(new KundeDto { KundeKey = new KundeKey(10) });
            await model.LoadInitialData();
            return model;
        }

        [Fact]
        public async Task A7_Model_OpensAPreviewSessionAndSavesItWithTheCustomer()
        {
            var model = await LoadModel(new object[] { 1, 5, 3, 0, 0, 2, 4, 1, 42, 0, 1, "LK-1", 2.50m, null });

            Assert.True(model.IsMerchant);
            // The warehouse, zone and location names come from the stub rows in LoadModel. The
            // prefix "FA-" comes from the fulfiller settings set up there.
            Assert.Equal(("Halle 1", "A", "A-01", "FA-"), (model.Warehouses.Single().Name, model.Warehouses.Single().LagerBereiche.Single().DisplayName,
                model.Warehouses.Single().LagerPlaetze.Single().DisplayName, model.InitialSettings.Prefix));
            // Loading calls the init procedure exactly once, for supplier 5, user 0 and the
            // model's own session id.
            var init = Sent("spAbrechnungLagerplatzErstellenInitPreview").Single();
            Assert.Equal((5, 0, model.SessionId), ((int)init["kLieferant"], (int)init["kBenutzer"], (string)init["cSessionId"]));

            // The new settings carry the prefix "RE-". Save writes them to tFulfillerEinstellungen
            // and calls the save procedure with nPreview 0 and the same session id.
            var changes = model.GetChanges(new AbrechnungsSettingsDto(AbrechnungsZeitraum.Monatlich, new DateTime(2026, 1, 1), "RE-", "", BestandserfassungModus.Storage));
            model.Save(changes);

            Assert.Equal("RE-", Sent("UPDATE [FulfillmentNetwork].[tFulfillerEinstellungen]").Single()["cPrefixAbrechnung"]);
            var save = Sent("spAbrechnungLagerplatzErstellen").Single();
            Assert.Equal((5, 3, 0, model.SessionId), ((int)save["kLieferant"], (int)save["kWarenlager"], (int)save["nPreview"], (string)save["cSessionId"]));
            // The Regeln table parameter holds the single preview rule. Its zone 2, cost
            // calculation 1 and article 42 come from the row given to LoadModel.
            var regel = ((DataTable)save["Regeln"]).Rows.Cast<DataRow>().Single();
            Assert.Equal((2, 1, 42), ((int)regel["kWMSLagerBereich"], (int)regel["nLagerkostenBerechnung"], (int)regel["kArtikel"]));
        }

        [Theory]
        [InlineData(2, true)]
        [InlineData(9, false)]
        public async Task A7_Model_Validate_RefusesDuplicateRulesOfAWarehouse(int zoneOfSecondRule, bool duplicate)
        {
            // The two rules match in everything but the zone and the rule number. With zone 2 they
            // collide; with zone 9 they do not.
            var model = await LoadModel(
                new object[] { 1, 5, 3, 0, 0, 2, 4, 1, 42, 0, 1, "LK-1", 2.50m, null },
                new object[] { 2, 5, 3, 0, 0, zoneOfSecondRule, 4, 1, 42, 0, 2, "LK-1", 2.50m, null });

            var result = model.Validate();

            // Only the colliding case yields an error naming the warehouse "Halle 1".
            Assert.Equal(duplicate ? 1 : 0, result.Errors.Count(e => e.Error.Contains("Halle 1")));
        }

        [Theory]
        [InlineData(AbrechnungsZeitraum.Taeglich, "FA-{0:yyyyMMdd}-X")]
        [InlineData(AbrechnungsZeitraum.Woechentlich, "FA-{0:yyyyMMdd}-{1:yyyyMMdd}-X")]
        [InlineData(AbrechnungsZeitraum.Monatlich, "FA-{0:yyyyMMdd}-{2:yyyyMMdd}-X")]
        public void A7_Allgemein_PreviewsTheBillingNumberFromTheInterval(AbrechnungsZeitraum interval, string expected)
        {
            var controller = Container.GetInstance<AbrechnungAllgemeinController>();
            var viewModel = controller.ViewModel;

            viewModel.Prefix = "FA-";
            viewModel.Suffix = "-X";
            viewModel.SelectedDayOfTheWeek = DayOfWeek.Wednesday;
            viewModel.SelectedDayOfTheMonth = 15;
            viewModel.SelectedInterval = interval;

            // The expected start depends on the interval. Daily is today. Weekly is the first
            // Wednesday of the current year, so in a year whose 1 January is a Monday it is 3
            // January. Monthly is 15 January of the current year.
            var start = controller.CalculateCurrentInitialDate();
            var expectedStart = interval switch
            {
                AbrechnungsZeitraum.Taeglich => DateTime.Today,
                AbrechnungsZeitraum.Woechentlich => Enumerable.Range(0, 7).Select(d => new DateTime(DateTime.Today.Year, 1, 1).AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Wednesday),
                _ => new DateTime(DateTime.Today.Year, 1, 15),
            };
            Assert.Equal(expectedStart, start);
            // In the expected patterns, index 0 is the start, index 1 is start plus seven days,
            // and index 2 is start plus one month. So the weekly preview spans a week and the
            // monthly preview spans a month, with prefix and suffix around the dates.
            Assert.Equal(string.Format(expected, start, start.AddDays(7), start.AddMonths(1)), viewModel.NumberPreview);
        }

        [Fact]
        public async Task A7_ProPlatz_ShowsTheSessionsPreviewOfTheSelectedWarehouse()
        {
            var model = await LoadModel();
            // One overview row with price 2.505 for location 11.
            SqlServerStub.ForText("FROM FulfillmentNetwork.lvLagerkostenUebersicht").Returns(Rows(UebersichtColumns,
                new object[] { 1, 11, 42, "A-01", 4, 1, 1, 1, "LK-1", 2.505m }));
            var controller = Container.GetInstance<LagerkostenProPlatzController>();
            // The per-location controller is given no exceptions controller here; reloading works
            // without one.
            controller.Init(model, null);
            controller.SetWarehouse(model.Warehouses.Single());

            controller.ReloadPreview();

            var query = Sent("lvLagerkostenUebersicht").Single();
            // The overview query carries supplier 5, warehouse 3 and the session id.
            Assert.Equal((5, 3, model.SessionId), ((int)query["kLieferant"], (int)query["kWarenlager"], (string)query["cSessionId"]));
            var row = controller.ViewModel.ListViewModel.DataSource.Single();
            // The stored price 2.505 shows as 2.50, so the list holds the price at two decimals.
            Assert.Equal((11, "A-01", 2.50m), (row.LagerplatzKey, row.LagerplatzName, row.Preis));
            Assert.True(controller.ViewModel.ShowList);
        }

        [Fact]
        public void A7_ProPlatz_OverviewGivesOnlyAnExceptionAnArticleOfItsOwn()
        {
            SqlServerStub.ForText("FROM FulfillmentNetwork.lvLagerkostenUebersicht").Returns(Rows(UebersichtColumns,
                new object[] { 1, 11, 42, "A-01", 4, 1, 1, 1, "LK-1", 2.5m },
                new object[] { 2, 12, 43, "A-02", 1, 1, 1, 2, "LK-2", 3m }));

            // The gateway is read directly. The first row has mode 4 and rule number 1; the second
            // has mode 1 and rule number 2.
            var rows = Container.GetInstance<IAbrechnungSettingsGateway>().GetPreviewRegelUebersicht(new LieferantKey(5), new WarenlagerKey(3), "S1");

            // Only the second row carries its article as an individual article. The first carries
            // none.
            Assert.Equal(new (int?, string)[] { (null, null), (43, "LK-2") }, rows.Select(r => (r.ArtikelKeyIndividuell?.kArtikel, r.ArtikelnummerIndividuell)));
        }

        [Fact]
        public async Task A7_ProPlatz_ClearsAndPicksTheExceptionsOfTheChosenLocations()
        {
            var model = await LoadModel();
            Container.RegisterInstance<IArtikelBrowser>(new ArtikelAuswahl());
            var ausnahmen = Container.GetInstance<LagerplatzAusnahmenController>();
            ausnahmen.Init(model);
            ausnahmen.SetWarehouse(model.Warehouses.Single());
            // Exceptions for locations 11 and 12, both with article 42.
            ausnahmen.AddExceptions(new[] { new PlatzKostenEntity { LagerplatzKey = 11, ArtikelKey = 42 }, new PlatzKostenEntity { LagerplatzKey = 12, ArtikelKey = 42 } });
            SqlServerStub.ForText("FROM FulfillmentNetwork.lvLagerkostenUebersicht").Returns(Rows(UebersichtColumns,
                new object[] { 1, 11, 42, "A-01", 1, 1, 1, 1, "LK-1", 2.5m },
                new object[] { 2, 12, 42, "A-02", 1, 1, 1, 2, "LK-1", 2.5m }));
            var controller = Container.GetInstance<LagerkostenProPlatzController>();
            controller.Init(model, ausnahmen);
            controller.SetWarehouse(model.Warehouses.Single());
            controller.ReloadPreview();
            var viewModel = controller.ViewModel;
            // Selects the first list row, location 11.
            viewModel.ListViewModel.SelectionSynchronizer.Select(viewModel.ListViewModel.Items.First());

            // As the view binds the buttons: each hands its command the locations chosen in the list.
            ((ICommand)viewModel.SelectExceptionProduct).Execute(viewModel.SelectedPlatz);
            // After the pick, only location 11's exception carries article 43 from ArtikelAuswahl.
            // Location 12 keeps article 42.
            Assert.Equal(new[] { (11, 43), (12, 42) }, ausnahmen.ViewModel.Rules.Select(r => (r.LagerPlatzKey.kWarenLagerPlatz, r.ArtikelKey.kArtikel)));

            ((ICommand)viewModel.ClearExceptions).Execute(viewModel.SelectedPlaetze);
            // Clearing removes only the exception of the selected location 11.
            Assert.Equal(12, ausnahmen.ViewModel.Rules.Single().LagerPlatzKey.kWarenLagerPlatz);
        }

        [Fact]
        public async Task A7_DeleteButtons_AreAskedAgainWhenWpfRequeriesAndDeleteTheSelectionTheViewHandsThem()
        {
            var model = await LoadModel();
            var regeln = Container.GetInstance<LagerkostenRegelnController>();
            regeln.Init(model);
            regeln.SetWarehouse(model.Warehouses.Single());
            regeln.AddRule();
            regeln.AddRule();
            var ausnahmen = Container.GetInstance<LagerplatzAusnahmenController>();
            ausnahmen.Init(model);
            ausnahmen.SetWarehouse(model.Warehouses.Single());
            ausnahmen.AddExceptions(new[] { new PlatzKostenEntity { LagerplatzKey = 11 }, new PlatzKostenEntity { LagerplatzKey = 12 } });
            // Commands subscribe to requeries through these two hooks. Routing them into a local
            // event lets the test play the part of WPF asking every command again.
            EventHandler requery = null;
            CommandBase.JoinRequerySuggested = handler => requery += handler;
            CommandBase.LeaveRequerySuggested = handler => requery -= handler;
            try
            {
                // As the view binds the buttons: each listens to its command and hands it its grid's selection.
                ICommand deleteAusnahmen = ausnahmen.ViewModel.DeleteRules, deleteRegeln = regeln.ViewModel.DeleteRulesCommand;
                var asked = 0;
                // This subscription passes through JoinRequerySuggested, so it must come after the
                // hooks are set.
                deleteAusnahmen.CanExecuteChanged += (_, _) => asked++;
                var selection = ausnahmen.ViewModel.ListViewModel.SelectedItems;
                // With an empty selection, delete is disabled.
                Assert.False(deleteAusnahmen.CanExecute(selection));

                selection.Add(ausnahmen.ViewModel.Rules.First());
                // One requery raises CanExecuteChanged once and makes the command report a changed
                // answer for the new selection.
                requery(null, EventArgs.Empty);

                Assert.Equal(1, asked);
                Assert.True(deleteAusnahmen.CanExecute(selection));
                // Deletes the selected exception of location 11 and leaves location 12.
                deleteAusnahmen.Execute(selection);
                Assert.Equal(12, ausnahmen.ViewModel.Rules.Single().LagerPlatzKey.kWarenLagerPlatz);

                // Selects the second of the two added rules. Deleting it leaves one rule.
                regeln.ViewModel.ListViewModel.SelectedItems.Add(regeln.ViewModel.Rules.Last());
                Assert.True(deleteRegeln.CanExecute(regeln.ViewModel.ListViewModel.SelectedItems));
                deleteRegeln.Execute(regeln.ViewModel.ListViewModel.SelectedItems);
                Assert.Single(regeln.ViewModel.Rules);
            }
            finally
            {
                // Clears the hooks even when an assert fails, so later commands do not subscribe
                // to this test's event.
                CommandBase.JoinRequerySuggested = CommandBase.LeaveRequerySuggested = null;
            }
        }

        [Fact]
        public async Task A7_Ausnahmen_DeleteEverySelectedRowWhenTheGridDropsRemovedRowsFromItsSelection()
        {
            var model = await LoadModel();
            var ausnahmen = Container.GetInstance<LagerplatzAusnahmenController>();
            ausnahmen.Init(model);
            ausnahmen.SetWarehouse(model.Warehouses.Single());
            ausnahmen.AddExceptions(new[] { new PlatzKostenEntity { LagerplatzKey = 11 }, new PlatzKostenEntity { LagerplatzKey = 12 } });
            var selection = ausnahmen.ViewModel.ListViewModel.SelectedItems;
            // Selects both exceptions before the delete.
            foreach (var row in ausnahmen.ViewModel.Rules)
                selection.Add(row);
            // As the grid does: a row removed from the list leaves the bound selection.
            ausnahmen.ViewModel.Rules.CollectionChanged += (_, e) => { foreach (AusnahmeViewModel row in e.OldItems ?? Array.Empty<AusnahmeViewModel>()) selection.Remove(row); };

            ((ICommand)ausnahmen.ViewModel.DeleteRules).Execute(selection);

            // Both rows are gone, even though each removal shrinks the very collection passed to
            // the command.
            Assert.Empty(ausnahmen.ViewModel.Rules);
        }

        [Fact]
        public async Task A7_Regeln_KeepTheZoneOfALoadedRuleAndAskForARebuildOnEveryEdit()
        {
            var model = await LoadModel();
            var settings = Container.GetInstance<IAbrechnungSettingsGateway>();
            var controller = Container.GetInstance<LagerkostenRegelnController>();
            var reloads = 0;
            controller.OnRequestReload += () => reloads++;
            controller.Init(model);
            controller.SetWarehouse(model.Warehouses.Single());
            // The stub returns one loaded rule with zone 2 and mode 4 for the session.
            SqlServerStub.ForText("FROM FulfillmentNetwork.tAbrechnungLagerplatzPreview").Returns(Rows(RegelColumns,
                new object[] { 1, 5, 3, 0, 0, 2, 4, 1, 42, 0, 1, "LK-1", 2.50m, null }));
            controller.ReplaceRules(settings.GetPreviewRegeln(new LieferantKey(5), new WarenlagerKey(3), model.SessionId));

            controller.AddRule();

            // Only AddRule asked for a reload. Init, SetWarehouse and ReplaceRules did not.
            Assert.Equal(1, reloads);
            var rules = controller.GetCurrentRules();
            // The loaded rule keeps zone 2 and mode 4. The added rule has no zone, counted here as
            // 0, and mode 2.
            Assert.Equal(new[] { (2, 4), (0, 2) }, rules.Select(r => (r.WarenLagerBereichKey?.kLagerBereich ?? 0, r.Modus)));
            // The loaded zone is shown by its abbreviation "A" from the tWMSLagerBereich stub.
            Assert.Equal("A", controller.ViewModel.Rules.First().Lagerbereich.DisplayName);
        }

        [Fact]
        public async Task A7_Ausnahmen_TakeEachPickedLocationOnce()
        {
            var model = await LoadModel();
            var controller = Container.GetInstance<LagerplatzAusnahmenController>();
            var reloads = 0;
            controller.OnRequestReload += () => reloads++;
            controller.Init(model);
            controller.SetWarehouse(model.Warehouses.Single());
            var platz = new PlatzKostenEntity { LagerplatzKey = 11, LagerplatzName = "A-01", ArtikelKey = 42, Artikelnummer = "LK-1", Preis = 2.5m };

            // The second entity has location 0; the second call repeats location 11.
            controller.AddExceptions(new[] { platz, new PlatzKostenEntity { LagerplatzKey = 0 } });
            controller.AddExceptions(new[] { platz });

            // One reload over both calls. Location 0 is dropped, and the repeat of location 11
            // adds no second exception.
            Assert.Equal(1, reloads);
            var ausnahme = controller.GetCurrentAusnahmen().Single();
            // The exception takes warehouse 3 and supplier 5 from the model and its selected
            // warehouse. It takes the location name and article from the picked entity.
            Assert.Equal((11, 3, 5, "A-01", 42), (ausnahme.WarenLagerPlatzKey.kWarenLagerPlatz, ausnahme.WarenlagerKey.kWarenlager,
                ausnahme.LieferantKey.kLieferant, ausnahme.WarenLagerPlatzName, ausnahme.ArtikelKey.kArtikel));
        }
    }
}
