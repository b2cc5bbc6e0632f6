/*
 * Drives IBillingService, taken from the container the base class builds, against SqlServerStub.
 * Each test registers the rows or output parameters the server answers, calls one service method,
 * and inspects the recorded commands through Sent or SqlServerStub.Commands. CurrentBilling and
 * Billing seed shared fixtures: the current-billing lookup, and billing 7 with two positions. The
 * tests cover booking positions, creating and taking back a billing's order, the order of
 * maintenance procedure calls, and the billing number lookup.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Wawi.Abrechnung.Contracts.Exceptions;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts;

namespace CYLATRO.Wawi.Abrechnung.Tests
{
    /// <summary>Jobs A1–A5: IBillingService as the start registers it, on the SQL Server stand-in.</summary>
    public class BillingServiceTests : AbrechnungTestBase
    {
        /// <summary>
        /// Asks the container on each access, after the base constructor has started the program
        /// for the current test.
        /// </summary>
        private IBillingService BillingService => Container.GetInstance<IBillingService>();

        /// <summary>
        /// Its defaults are what A1 checks against. BrowsePK 99 must arrive as kObjectPk,
        /// WorkflowObjectId 12 as kObjectId, and Hinweis as cBemerkung. The customer info names
        /// customer 10 in customer group 4.
        /// </summary>
        private sealed class BillingObjekt : IDispatchableBillingObjekt
        {
            /// <summary>
            /// Maps each article to its quantity. A1 books article 42 with quantity 3, which must
            /// arrive as fAnzahl 3.
            /// </summary>
            public IDictionary<ArtikelKey, double> ArtikelKeys { get; set; } = new Dictionary<ArtikelKey, double>();
            public double MengeFreipositionen { get; set; }
            public string FreipositionBezeichnung { get; set; }
            public bool Kostenlos { get; set; }
            public bool PreisNettoManuell { get; set; }
            public decimal PreisNetto { get; set; }
            public decimal PreisMwst { get; set; }
            public string Hinweis { get; set; } = "Einlagerung";
            public int BrowsePK { get; set; } = 99;
            public long WorkflowObjectId { get; set; } = 12;
            public BenutzerKey CurrentUser { get; set; } = new BenutzerKey(1);
            public KundeInfo GetFulfillmentKundeInfo() => new() { KundeKey = new KundeKey(10), KundenGruppeKey = new KundenGruppeKey(4) };
        }

        /// <summary>
        /// Seeds the fulfiller settings and makes spGetAktuelleAbrechnung report kAbrechnung as an
        /// existing current billing, not a newly created one. A value of 0 stands for no current
        /// billing.
        /// </summary>
        private static void CurrentBilling(int kAbrechnung)
        {
            FulfillerSettings();
            SqlServerStub.ForProcedure("FulfillmentNetwork.spGetAktuelleAbrechnung")
                .ReturnsOutput("kAbrechnungNeu", kAbrechnung).ReturnsOutput("nWurdeNeuAngelegt", (byte)0);
        }

        /// <summary>
        /// The rows trace as follows. By default, ifGetNetPrice supplies net 10 and discount 5, and
        /// gross is 10 × 1.19 = 11.90. Free of charge zeroes price and discount but keeps 19%.
        /// Manual pricing takes PreisNetto 8 and PreisMwst 7, giving 8 × 1.07 = 8.56 with no
        /// discount.
        /// </summary>
        [Theory]
        [InlineData(false, false, 10.00, 11.90, 19.00, 5.00)] // the customer's price for the quantity, with its discount
        [InlineData(true, false, 0.00, 0.00, 19.00, 0.00)]    // free of charge, but with the article's VAT rate
        [InlineData(false, true, 8.00, 8.56, 7.00, 0.00)]     // the caller's net price and VAT rate
        public void A1_AddBillingPos_BooksAnArticleIntoTheCurrentBilling(bool kostenlos, bool manuell,
            double netto, double brutto, double mwst, double rabatt)
        {
            CurrentBilling(7);
            // The article row supplies the name, SKU, unit and purchase price 4.00 expected in the
            // position. Its sales price 9.00 appears in no expected row, because the net price
            // comes from ifGetNetPrice.
            SqlServerStub.ForText("FROM dbo.tArtikel").Returns(Rows("kArtikel, cArtNr, fVKNetto, fEKNetto, kSteuerklasse, cName, cVerkaufsEinheit",
                new object[] { 42, "A-42", 9.00m, 4.00m, 1, "Karton", "Stk" }));
            SqlServerStub.ForText("[dbo].[ifGetNetPrice]").Returns(Rows("dNettoPreis, dRabatt", new object[] { 10.00m, 5.00m }));
            SqlServerStub.ForText("FROM dbo.tSteuersatz").Returns(Rows("fSteuersatz", new object[] { 19.00m }));
            var objekt = new BillingObjekt { Kostenlos = kostenlos, PreisNettoManuell = manuell, PreisNetto = 8m, PreisMwst = 7m };
            objekt.ArtikelKeys[new ArtikelKey(42)] = 3;

            var result = BillingService.AddBillingPos(objekt, new FirmaKey(1));

            Assert.True(result.Success, result.Exception?.ToString());
            // The current billing is requested with the settings row's key 3, not with customer
            // key 10.
            Assert.Equal(3, Sent("spGetAktuelleAbrechnung").Single()["kFulfillerEinstellungen"]);
            var position = Sent("spAbrechnungPositionAnlegen").Single();
            Assert.Equal((7, 42, "Karton", "A-42", "Stk", 3m, 4.00m), ((int)position["kAbrechnung"], (int)position["kArtikel"],
                (string)position["cBezeichnung"], (string)position["cProductSku"], (string)position["cProductUnit"], (decimal)position["fAnzahl"], (decimal)position["fEkNetto"]));
            // Gross is rounded to cents before the comparison, so extra digits left by the gross
            // calculation cannot fail the match.
            Assert.Equal(((decimal)netto, (decimal)brutto, (decimal)mwst, (decimal)rabatt),
                ((decimal)position["fVkNetto"], decimal.Round((decimal)position["fVkBrutto"], 2), (decimal)position["fMwSt"], (decimal)position["fRabatt"]));
            Assert.Equal(((byte)BillingPosType.Product, 99, 12, "Einlagerung"),
                ((byte)position["nTyp"], (int)position["kObjectPk"], (int)position["kObjectId"], (string)position["cBemerkung"]));
        }

        [Fact]
        public void A1_AddBillingPos_BooksAFreePositionWithTheCustomerGroupsDiscount()
        {
            CurrentBilling(7);
            SqlServerStub.ForText("FROM dbo.tKundenGruppe").Returns(Rows("kKundenGruppe, cName, fRabatt", new object[] { 4, "Händler", 10.00m }));
            var objekt = new BillingObjekt { MengeFreipositionen = 2, FreipositionBezeichnung = "Lagerkosten", PreisNetto = 4m, PreisMwst = 19m };

            var result = BillingService.AddBillingPos(objekt, new FirmaKey(1));

            Assert.True(result.Success, result.Exception?.ToString());
            // The customer group is read with key 4, taken from GetFulfillmentKundeInfo.
            Assert.Equal(4, Sent("FROM dbo.tKundenGruppe").Single()["kKundenGruppe"]);
            var position = Sent("spAbrechnungPositionAnlegen").Single();
            // The free position carries article 0, quantity 2 and net 4. Its gross is 4 × 1.19 =
            // 4.76, its discount is the group's 10, and its type is the free-position storage-cost
            // type.
            Assert.Equal((0, "Lagerkosten", 2m, 4m, 4.76m, 19m, 10m, (byte)BillingPosType.FreepositionStorageCost),
                ((int)position["kArtikel"], (string)position["cBezeichnung"], (decimal)position["fAnzahl"], (decimal)position["fVkNetto"],
                    decimal.Round((decimal)position["fVkBrutto"], 2), (decimal)position["fMwSt"], (decimal)position["fRabatt"], (byte)position["nTyp"]));
        }

        [Fact]
        public void A1_AddBillingPos_WithoutCurrentBilling_ReportsItAndBooksNothing()
        {
            // With current billing 0 the call must return a failed result carrying
            // BillingNotFoundException rather than throw, and no position may be created.
            CurrentBilling(0);
            var objekt = new BillingObjekt { MengeFreipositionen = 1, PreisNetto = 1m };

            var result = BillingService.AddBillingPos(objekt, new FirmaKey(1));

            Assert.False(result.Success);
            Assert.IsType<BillingNotFoundException>(result.Exception);
            Assert.Empty(Sent("spAbrechnungPositionAnlegen"));
        }

        /// <summary>
        /// Seeds billing 7, numbered FA-7, for customer 10, with an article position for 42 and a
        /// free position. The billing row carries kBestellung, the key of the linked order, where 0
        /// means no order yet.
        /// </summary>
        private static void Billing(int kBestellung)
        {
            SqlServerStub.ForText("FROM FulfillmentNetwork.vAbrechnung").Returns(Rows(
                "kAbrechnung, cAbrechnungsNummer, dAbrechnungVon, dAbrechnungBis, kKunde, kBenutzer, kFirma, cAnmerkung, dAuftragErstellt, kBestellung, cBestellNr",
                new object[] { 7, "FA-7", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), 10, 1, 1, "November", new DateTime(2026, 12, 1), kBestellung, "" }));
            SqlServerStub.ForText("FROM FulfillmentNetwork.tAbrechnungPosition").Returns(Rows(
                "kAbrechnungPosition, kAbrechnung, kArtikel, cBezeichnung, cArtNr, cEinheit, fVKNetto, fVKPreis, fMwSt, fRabatt, fAnzahl, nTyp, nSort, cBemerkung",
                new object[] { 1, 7, 42, "Karton", "A-42", "Stk", 10.0, 11.9, 19.0, 0.0, 3.0, (byte)2, 1, "" },
                new object[] { 2, 7, 0, "Lagerkosten", "", "", 4.0, 4.76, 19.0, 0.0, 2.0, (byte)0, 2, "" }));
            SqlServerStub.ForText("FROM FulfillmentNetwork.tAbrechnung WHERE").Returns(Rows("kAbrechnung, kBestellung, dAuftragErstellt",
                new object[] { 7, kBestellung, new DateTime(2026, 12, 1) }));
        }

        [Fact]
        public void A2_CompleteBilling_CreatesTheSalesOrderAndLinksItToTheBilling()
        {
            // With no order linked, CompleteBilling builds a new one. The rows below feed the
            // customer, addresses, company, VAT ids, the running number AU-/1001, currency and
            // country, and the order insert returns key 55.
            Billing(0);
            SqlServerStub.ForText("FROM dbo.tKunde").Returns(Rows("kKunde, cKundenNr, kZahlungsart, kSprache", new object[] { 10, "K-10", 2, 1 }));
            // Address type 2 ("Rechnungsempfänger") and type 1 ("Lager") must be copied to the
            // order as types 1 and 0 in that order. The customer VAT id DE222 comes from the
            // type-1 address.
            SqlServerStub.ForText("FROM dbo.tAdresse").Returns(Rows("kAdresse, kKunde, nTyp, nStandard, cName, cOrt, cISO, cUSTID",
                new object[] { 20, 10, 2, 1, "Rechnungsempfänger", "Köln", "DE", "DE111" },
                new object[] { 21, 10, 1, 1, "Lager", "Bonn", "DE", "DE222" }));
            SqlServerStub.ForText("FROM dbo.tfirma WHERE kFirma").Returns(Rows("kFirma, cName, cLandISO", new object[] { 1, "Fulfiller GmbH", "DE" }));
            SqlServerStub.ForText("dbo.tFirmaUStIdNr").Returns(Rows("kFirma, cLandISO, cUStId", new object[] { 1, "DE", "DE999" }));
            SqlServerStub.ForText("dbo.tLaufendeNummern").Returns(Rows("nNummer, cPrefix, cSuffix", new object[] { 1001, "AU-", "" }));
            SqlServerStub.ForText("tWaehrung").Returns(Rows("cEAMapping, cName, fFaktor, nStandard", new object[] { "EUR", "EUR", 1.0m, true }));
            SqlServerStub.ForText("dbo.tland WHERE cISO").Returns(Rows("cISO, cName, cWaehrung", new object[] { "DE", "Deutschland", "EUR" }));
            SqlServerStub.ForText("INSERT INTO [Verkauf].[tAuftrag] ").ReturnsScalar(55);

            var result = BillingService.CompleteBilling(new BillingKey(7), recalculateStorageCost: true);

            // The order number is prefix plus running number: "AU-" + 1001 = "AU-1001". Because
            // recalculateStorageCost is true, storage costs must be recalculated once for billing
            // 7.
            Assert.Equal((55, "AU-1001"), (result.OrderKey.kAuftrag, result.OrderNumber));
            Assert.Equal(7, Sent("spAbrechnungLagerkostenBerechnen").Single()["kAbrechnung"]);
            var auftrag = Sent("INSERT INTO [Verkauf].[tAuftrag] ").Single();
            // The billing number FA-7 becomes the external order number, and the company's DE VAT
            // id DE999 becomes the order's own VAT id.
            Assert.Equal((10, "AU-1001", "FA-7", "DE", "DE999", "DE222", 1, (byte)2), ((int)auftrag["kKunde"], (string)auftrag["cBestellNr"],
                (string)auftrag["cExterneAuftragsnummer"], (string)auftrag["cVersandlandISO"], (string)auftrag["cUstId"], (string)auftrag["cKundeUstId"],
                (int)auftrag["kPlattform"], (byte)auftrag["nType"]));
            Assert.Equal(new[] { ("Rechnungsempfänger", (byte)1), ("Lager", (byte)0) },
                Sent("INSERT INTO [Verkauf].[tAuftragAdresse]").Select(a => ((string)a["cName"], (byte)a["nTyp"])));
            // The article position goes in with type 1; the free position goes in with article 0
            // and type 0.
            Assert.Equal(new[] { (42, (byte)1), (0, (byte)0) },
                Sent("INSERT INTO [Verkauf].[tAuftragPosition]").Select(p => ((int)p["kArtikel"], (byte)p["nType"])));
            Assert.Equal(55, Sent("spAuftragEckdatenBerechnen").Single()["kAuftrag"]);
            // Finally the billing row is pointed at the new order 55.
            Assert.Equal(55, Sent("UPDATE [FulfillmentNetwork].[tAbrechnung]").Single()["kBestellung"]);
        }

        [Fact]
        public void A2_CompleteBilling_OfAnUnknownBilling_Throws()
        {
            // Billing 8 has no seeded rows, so the lookup fails before any insert is sent.
            Assert.Throws<BillingNotFoundException>(() => BillingService.CompleteBilling(new BillingKey(8), false));
            Assert.Empty(Sent("INSERT INTO"));
        }

        /// <summary>
        /// Only a linked order without an invoice is removed. spAuftragLoeschen runs for order 55,
        /// its order addresses of types 1, 0 and 2 are deleted in that order, and the billing's
        /// kBestellung is set back to 0.
        /// </summary>
        [Theory]
        [InlineData(55, false, true)]  // an order without invoice is deleted and the billing unlinked
        [InlineData(55, true, false)]  // an invoiced order stays
        [InlineData(0, false, false)]  // a billing without order has nothing to take back
        public void A3_DeleteBillingOrder_TakesBackAnOrderWithoutInvoice(int kBestellung, bool invoiced, bool deleted)
        {
            Billing(kBestellung);
            // The order row and the invoice link are registered only when a case needs them, so
            // the other cases see no such rows.
            if (kBestellung > 0)
                SqlServerStub.ForText("FROM Verkauf.tAuftrag WHERE").Returns(Rows("kAuftrag, cAuftragsNr, dErstellt, IstAufPicklisten",
                    new object[] { kBestellung, "AU-1001", new DateTime(2026, 12, 1), false }));
            if (invoiced)
                SqlServerStub.ForText("Verkauf.tAuftragRechnung").Returns(Rows("kRechnung", new object[] { 77 }));

            var info = BillingService.DeleteBillingOrder(new BillingKey(7));

            // info is null for a billing without an order; otherwise it reports the order number
            // and, when an invoice exists, invoice 77.
            Assert.Equal(kBestellung == 0 ? null : "AU-1001", info?.BestellNr);
            Assert.Equal(invoiced ? 77 : (int?)null, info?.RechnungKey?.kRechnung);
            Assert.Equal(deleted ? new[] { 55 } : new int[0], Sent("spAuftragLoeschen").Select(c => (int)c["kAuftrag"]));
            Assert.Equal(deleted ? new[] { (byte)1, (byte)0, (byte)2 } : new byte[0],
                Sent("DELETE FROM Verkauf.tAuftragAdresse").Select(c => (byte)c["nTyp"]));
            Assert.Equal(deleted ? new[] { 0 } : new int[0], Sent("UPDATE [FulfillmentNetwork].[tAbrechnung]").Select(c => (int)c["kBestellung"]));
        }

        [Fact]
        public void A3_DeleteBillingOrder_OfAnUnknownBilling_Throws()
        {
            Assert.Throws<BillingNotFoundException>(() => BillingService.DeleteBillingOrder(new BillingKey(8)));
        }

        [Fact]
        public void A4_MaintainBillingData_CallsTheProceduresOneByOne()
        {
            var service = BillingService;

            service.DeleteBilling(new BillingKey(7));
            service.DeleteBillingPos(new List<AbrechnungPositionKey> { new(1), new(2) });
            service.DeleteBillingPosItemized(new List<AbrechnungEinzelnachweisKey> { new(3) });
            service.CalculateStorageCosts(new[] { new BillingKey(7), new BillingKey(8) });

            // Commands are rendered as the procedure name plus each parameter without its @ sign.
            // The expected list therefore pins one call per key, in call order, with names and
            // values, and nErmittelWennSchonBerechnet 0 for the storage cost runs.
            Assert.Equal(new[]
                {
                    "FulfillmentNetwork.spAbrechnungLoeschen kAbrechnung=7",
                    "FulfillmentNetwork.spAbrechnungPositionLoeschen kAbrechnungPosition=1",
                    "FulfillmentNetwork.spAbrechnungPositionLoeschen kAbrechnungPosition=2",
                    "FulfillmentNetwork.spAbrechnungEinzelnachweisLoeschen kAbrechnungEinzelnachweis=3",
                    "FulfillmentNetwork.spAbrechnungLagerkostenBerechnen kAbrechnung=7 nErmittelWennSchonBerechnet=0",
                    "FulfillmentNetwork.spAbrechnungLagerkostenBerechnen kAbrechnung=8 nErmittelWennSchonBerechnet=0",
                },
                SqlServerStub.Commands.Where(c => c.Type == System.Data.CommandType.StoredProcedure).Select(c => c.Text + string.Concat(c.Parameters.Select(p => $" {p.Key.TrimStart('@')}={p.Value}"))));
        }

        [Fact]
        public async Task A5_GetCurrentBillingNumber_AsksTheServerForTheCustomersInterval()
        {
            // The settings row gives nAbrechnungsZeitraum 4 and the initial billing date, and the
            // procedure must receive both for customer 10.
            FulfillerSettings();
            SqlServerStub.ForProcedure("FulfillmentNetwork.spGetAktuelleAbrechnungsnummer").ReturnsOutput("cAbrechnungsnummer", "FA-2026-12");

            var nummer = await BillingService.GetCurrentBillingNumber(new KundeKey(10));

            Assert.Equal("FA-2026-12", nummer);
            var call = Sent("spGetAktuelleAbrechnungsnummer").Single();
            Assert.Equal((4, new DateTime(2026, 1, 1)), ((int)call["nAbrechnungsZeitraum"], (DateTime)call["dAbrechnungInitial"]));
        }
    }
}
