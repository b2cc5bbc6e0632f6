/*
 * Checks, one channel per test, that a change made only to an account's related rows counts as a
 * change: the save becomes enabled and saving sends the matching DELETE, UPDATE or INSERT. The
 * related rows are voucher users, eBay sites, customer groups, SCX shipping rules and Amazon
 * report requests. Each dialog test scripts the account row and its related rows, selects the
 * account through Select and changes one related item, mostly through the view-data wrapper the
 * view would use. The eBay test also shows that cancel drops the change and a fresh read returns
 * the stored value, while the Amazon test works on the account factory without a dialog.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Amazon.Contracts.Berichte;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>Save and cancel: a change of a saved account's related data alone enables the save, is written and is undone by cancel.</summary>
    public class RelatedDataTests : ChannelTestBase
    {
        /// <summary>
        /// Column spec shared by the shop-based account rows: each name has an optional type after
        /// the colon, and the values passed to Table fill the columns in this order, six per row.
        /// </summary>
        private const string ShopColumns = "kShop:int,cName,nAktiv:bool,nGesperrt:bool,cServerWeb,kFirma:int";

        /// <summary>
        /// Opens the dialog of the channel type, loads its list and selects the account by name;
        /// the dialog content is handed out so that the caller can check the save state and then
        /// save or cancel.
        /// </summary>
        private TEditor Select<TEditor>(DistributionType type, string name, out VerwaltungController content)
        {
            content = OpenDialog(type);
            RefreshList(content);
            return SelectAccount<TEditor>(content, name);
        }

        [Fact]
        public async Task ARevokedVoucherUserIsSaved()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,kArtikelGutschein:int", 7, "Gutscheine", true, false, 40));
            // Two user rows of three values each; the revoke below takes the last one, kBenutzer
            // 2, which the DELETE must carry.
            SqlServerStub.ForText("LEFT JOIN dbo.tShopBenutzer").Returns(Table("kBenutzer:int,cLogin,nBerechtigt:bool", 1, "admin", true, 2, "kasse", true));
            var editor = Select<VouchersEditorController>(DistributionType.Vouchers, "Gutscheine", out var content);

            editor.ViewModel.BerechtigungEntziehen.Execute(new List<BenutzerViewModel> { new(editor.ViewModel.CurrentAccount.BenutzerList.Last()) });

            Assert.True(content.IsSaveEnabled());
            await content.SaveChangesAsync();
            Assert.Equal(2, Sent("DELETE FROM dbo.tShopBenutzer")["kBenutzer"]);
        }

        [Fact]
        public async Task ATickedEbaySiteIsSavedAndCancelReadsItAgain()
        {
            SqlServerStub.ForText("FROM dbo.ebay_user").Returns(Table("kEbayUser:int,cName,nAktiv:bool,nGesperrt:bool,cEbayLogin,kFirma:int", 8, "eBay Nord", true, false, "haendler", 1));
            SqlServerStub.ForText("FROM dbo.ebay_user_site").Returns(Table("cPlattform,cSprache,nAktiv:bool", "EBAY_DE", "de", false));
            var editor = Select<EbayAccountEditorController>(DistributionType.Ebay, "eBay Nord", out var content);
            var site = editor.ViewModel.CurrentAccount.UserSites.Single();

            // The site was read with nAktiv false, so assigning false is no change and save must
            // stay disabled.
            site.IsSelected = false;
            Assert.False(content.IsSaveEnabled());
            // The tick goes through EbayUserSiteViewData, as the view does, and this is the change
            // that enables save.
            new EbayUserSiteViewData(site).IsSelected = true;
            Assert.True(content.IsSaveEnabled());
            await content.CancelChangesAsync();

            // After cancel nothing is pending, and selecting the account again re-reads the site,
            // still unticked.
            Assert.False(content.IsSaveEnabled());
            site = Select<EbayAccountEditorController>(DistributionType.Ebay, "eBay Nord", out content).ViewModel.CurrentAccount.UserSites.Single();
            Assert.False(site.IsSelected);

            new EbayUserSiteViewData(site).IsSelected = true;
            await content.SaveChangesAsync();
            Assert.Equal(true, Sent("UPDATE dbo.ebay_user_site")["nAktiv"]);
        }

        [Fact]
        public async Task ATickedShopCustomerGroupIsSaved()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns, 3, "Shop Nord", true, false, "https://nord.example/", 1));
            SqlServerStub.ForText("FROM dbo.tShopKundengruppe").Returns(Table("kKundenGruppe:int,cName,nAktiv:bool,nStandard:bool,kErsatzKundenGruppe:int", 2, "Händler", false, false, 0));
            var editor = Select<ShopEditorController>(DistributionType.CylatroShop, "Shop Nord", out var content);

            // The group was read with nAktiv false; ticking it through CustomerGroupViewModel must
            // lead to an UPDATE with nAktiv true.
            new CustomerGroupViewModel(editor.ViewModel.CurrentAccount.Kundengruppen.Single()).Selected = true;

            Assert.True(content.IsSaveEnabled());
            await content.SaveChangesAsync();
            Assert.Equal(true, Sent("UPDATE dbo.tShopKundengruppe")["nAktiv"]);
        }

        [Fact]
        public async Task AConnectorCustomerGroupsAssignmentIsSaved()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns, 5, "Connector Nord", true, false, "https://c.example/", 1));
            SqlServerStub.ForText("FROM dbo.tShopKundengruppe").Returns(Table("cId,cName,nStandard:bool,nEntfernt:bool,kKundenGruppe:int", "b2b", "Händler", false, false, 1));
            var editor = Select<ConnectorAccountEditorController>(DistributionType.CylatroConnector, "Connector Nord", out var content);

            // The group row carries kKundenGruppe 1; assigning key 4 must be written as an UPDATE
            // with 4.
            editor.ViewModel.CurrentAccount.CustomerGroups.Single().CustomerGroupKey = new KundenGruppeKey(4);

            Assert.True(content.IsSaveEnabled());
            await content.SaveChangesAsync();
            Assert.Equal(4, Sent("UPDATE dbo.tShopKundengruppe")["kKundenGruppe"]);
        }

        [Fact]
        public async Task AShippingMethodAssignedToAnScxShippingRuleIsSaved()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns, 20, "Kaufland Nord", true, false, null, 1));
            SqlServerStub.ForText("FROM SCX.tShippingRule").Returns(Table("kShippingRule:int,cName,kVersandart:int,cOwnCarrierId", 6, "Standard", null, null));
            var editor = Select<ScxAccountEditorController>(DistributionType.SCX, "Kaufland Nord", out var content);

            // The rule is read with kVersandart null; adding shipping method 3 to its selected
            // keys is saved as a new row in tShippingRuleVersandart rather than as an update.
            editor.ViewModel.CurrentAccount.ShippingRules.Single().SelectedShippingRuleKeys.Add(new VersandartKey(3));

            Assert.True(content.IsSaveEnabled());
            await content.SaveChangesAsync();
            Assert.Equal(3, Sent("INSERT INTO SCX.tShippingRuleVersandart")["kVersandart"]);
        }

        [Fact]
        public async Task ADeletedSavedAmazonReportIsSavedAsInactive()
        {
            SqlServerStub.ForText("FROM dbo.pf_amazon_user").Returns(Table("kUser:int,cName,nAktiv:bool,nGesperrt:bool", 21, "Amazon Nord", true, false));
            SqlServerStub.ForText("FROM Amazon.tBerichtsanfrage").Returns(Table("kBerichtsanfrage:int,kUser:int,cBerichtstyp,nStatus:byte,nIntervallTyp:byte,nZeitraumTyp:byte,nRelativerZeitraumTyp:byte",
                30, 21, "GET_FLAT_FILE_OPEN_LISTINGS_DATA", 1, 0, 0, 0));
            // Amazon is driven through the account factory alone: refresh reads the one account,
            // LoadAccountRelationsAsync adds its report requests, and HasChanges takes the place
            // of the dialog's save check.
            var factory = Container.GetInstance<IAmazonAccountFactory>();
            await factory.RefreshAsync();
            var account = factory.Single();
            await factory.LoadAccountRelationsAsync(new[] { account });

            // The report request with key 30 belongs to account 21; marking it Inaktiv is the
            // deletion the test name refers to, and it is saved as an UPDATE of nStatus.
            account.BerichtsanfrageModels.Single().Status = (byte)BerichtStatus.Inaktiv;

            Assert.True(factory.HasChanges());
            await factory.SaveChangesAsync();
            Assert.Equal((byte)BerichtStatus.Inaktiv, Sent("UPDATE Amazon.tBerichtsanfrage SET nStatus")["nStatus"]);
        }
    }
}
