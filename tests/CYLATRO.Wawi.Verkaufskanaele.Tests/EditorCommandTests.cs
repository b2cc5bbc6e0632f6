/*
 * Drives the sales channel management dialog and its channel editors through their controllers,
 * with SQL Server, marketplace and hub stubs supplying the data and a message stub answering
 * dialogs. A typical test scripts the stubs and opens the dialog for one distribution type;
 * OpenWith also selects an account by name and waits until the editor has loaded it. The test then
 * executes a command or a controller method. It checks view models, the messages shown, or the
 * database commands sent, found through Sent. Loading that happens in the background is awaited
 * with WaitFor on a condition.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.Marketplace;
using CYLATRO.Stubs.ScxHub;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>Channel selection, status banner and the channel editors' commands over the channel core.</summary>
    public class EditorCommandTests : ChannelTestBase
    {
        /// <summary>
        /// These are the shop row columns, in the order the values given to Table follow; some
        /// tests append kFirma.
        /// </summary>
        private const string ShopColumns = "kShop:int,cName,nAktiv:bool,nGesperrt:bool,cServerWeb,cBenutzerWeb,cPasswortWeb";

        /// <summary>
        /// Single expects exactly one listed account with the given name and exactly one account
        /// controller; the wait ends once that controller's view model holds a current account.
        /// </summary>
        private VerwaltungController OpenWith(DistributionType type, string name)
        {
            var content = OpenDialog(type);
            RefreshList(content);
            content.ViewModel.AccountListViewModel.SelectionSynchronizer.Select(Listed(content).Single(account => account.AccountName == name));
            // The as cast with ?. keeps the condition false, rather than throwing, while the view
            // model is not an account view model or has no account yet.
            WaitFor(() => (content.AccountControllers.Single().ViewModel as IVerwaltungAccountViewModel)?.CurrentAccount != null);
            return content;
        }

        [Fact]
        public async Task TheChannelSelectionListsTheActiveChannelsAndTheHubsChannelsWithTheClientsLicences()
        {
            // Only the hub's kaufland channel is registered, so it is the only EA channel expected
            // in the list.
            ScxHubStub.RegisterChannel("kaufland", "Kaufland", "app-kaufland");
            var editors = new[] { DistributionType.CylatroShop, DistributionType.SCX }
                .Select(type => Container.GetInstance<IVerwaltungAccountControllerBase>(type.ToString())).ToList();
            var selection = Container.GetInstance<ChannelSelectionController>();

            await selection.RefreshAsync(editors);

            Assert.Equal(new[] { "kaufland" }, selection.ViewModel.ChannelDataSource.All().Where(channel => channel.IsEA).Select(channel => channel.Channel));
            Assert.Contains(selection.ViewModel.ChannelDataSource.All(), channel => channel.AccountController is ShopEditorController);
            // No licences are expected in the selection.
            Assert.Empty(selection.ViewModel.Licenses);
        }

        [Fact]
        public void ALockedConnectorAccountShowsAWarningInTheStatusBanner()
        {
            // The shop row is scripted with nGesperrt set, so the account is locked.
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns + ",kFirma:int", 5, "Connector Nord", true, true, "https://c.example/", "c", "p", 1));

            var content = OpenWith(DistributionType.CylatroConnector, "Connector Nord");
            var banner = ((IHasAccountStatusController)content.AccountControllers.Single()).AccountStatusController.ViewModel;

            WaitFor(() => banner.IsVisible);
            Assert.True(banner.IsVisible);
            // The warning must name the locked account.
            Assert.Contains("Connector Nord", banner.Content);
        }

        [Fact]
        public void ResettingTheConnectorForgetsTheShopsMappings()
        {
            // This time the account is not locked; answering Yes confirms the reset question.
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns + ",kFirma:int", 5, "Connector Nord", true, false, "https://c.example/", "c", "p", 1));
            var content = OpenWith(DistributionType.CylatroConnector, "Connector Nord");
            var editor = (ConnectorAccountEditorController)content.AccountControllers.Single();
            Messages.Answer = DialogResult.Yes;

            editor.ViewModel.ResetCurrentConnectorCommand.Execute(null);

            // The reset deletes the mappings of shop 5.
            Assert.Equal(5, Sent("DELETE FROM dbo.tShopMapping")["kShop"]);
        }

        [Fact]
        public void TheOldConnectorAssignmentShowsTheShopsAndReturnsTheOneTheUserPicks()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE nTyp").Returns(Table("kShop:int,cName", 3, "Shop Nord"));
            // While the assignment dialog is shown, the handler picks Shop Nord as the user would.
            Messages.WhileContentShown = content =>
            {
                var assignment = (OldConnectorAssignmentViewModel)content;
                assignment.SelectedShopKey = assignment.ShopAccountDataSource.All().Single(shop => shop.Name == "Shop Nord").Key;
            };

            var shopKey = Container.GetInstance<ConnectorMessageWindowService>().AskForOldConnectorAssignment("Connector Nord");

            // The key of the shop the user picked, 3, is returned.
            Assert.Equal(3, shopKey?.kShop);
        }

        [Fact]
        public void AnEbayAccountSignsInWithTheMarketplacesToken()
        {
            SqlServerStub.ForText("FROM dbo.ebay_user").Returns(Table("kEbayUser:int,cName,nAktiv:bool,nGesperrt:bool,cEbayLogin,kFirma:int", 8, "eBay Nord", true, false, "haendler", 1));
            var content = OpenWith(DistributionType.Ebay, "eBay Nord");
            var editor = (EbayAccountEditorController)content.AccountControllers.Single();

            // With no marketplace token for the login, signing in shows a message naming the
            // login.
            editor.ViewModel.AuthentificationCommand.Execute(null);
            Assert.Contains(Messages.Shown, message => message.Contains("haendler"));

            // The list is cleared so the second check sees only messages from the second attempt.
            Messages.Shown.Clear();
            // Once a token exists for that login, signing in again shows no message naming it.
            MarketplaceStub.RegisterToken("eBay", "haendler");
            editor.ViewModel.AuthentificationCommand.Execute(null);
            Assert.DoesNotContain(Messages.Shown, message => message.Contains("haendler"));
        }

        [Fact]
        public void TheShopsLinkIsDeletedOnlyWithoutOrdersOfTheShop()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns, 3, "Shop Nord", true, false, "https://nord.example/", "shop", "geheim"));
            var content = OpenWith(DistributionType.CylatroShop, "Shop Nord");
            var editor = (ShopEditorController)content.AccountControllers.Single();
            // Answering Ok confirms the delete question.
            Messages.Answer = DialogResult.Ok;
            // The stub first reports 2 orders for the shop, so no delete may be sent, and Sent
            // yields null.
            SqlServerStub.ForText("FROM dbo.tInetBestellung").ReturnsScalar(2);

            editor.ViewModel.DeleteShopLinkCommand.Execute(null);
            Assert.Null(Sent("DELETE FROM dbo.tArtikelShop"));

            // With no orders, the link is deleted for shop 3.
            SqlServerStub.ForText("FROM dbo.tInetBestellung").ReturnsScalar(0);
            editor.ViewModel.DeleteShopLinkCommand.Execute(null);
            Assert.Equal(3, Sent("DELETE FROM dbo.tArtikelShop")["kShop"]);
        }

        [Fact]
        public async Task TheHubsNewSellersBecomeAccountsAndTheirInventoryReportIsRequested()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns, 20, "Kaufland Nord", true, false, null, null, null));
            var content = OpenWith(DistributionType.SCX, "Kaufland Nord");
            var editor = (ScxAccountEditorController)content.AccountControllers.Single();
            // The hub offers a new seller, S-21, and the shop insert returns 21 as its key.
            ScxHubStub.RegisterSeller("S-21", "Kaufland Süd", true, "kaufland");
            SqlServerStub.ForText("INSERT INTO dbo.tShop (").ReturnsScalar(21);

            // The default cancellation token is passed in.
            await editor.ImportSellerAsync(default);
            // The imported seller must show up as a second account next to the existing one.
            WaitFor(() => Listed(content).Count == 2);

            Assert.Contains(Listed(content), account => account.AccountName == "Kaufland Süd");
            // The SCX shop row is stored with the hub's seller id.
            Assert.Equal("S-21", Sent("INSERT INTO SCX.tShop")["cSellerId"]);

            // The inventory request is made for the seller id read for the selected account, S-20.
            SqlServerStub.ForText("SELECT cSellerId FROM SCX.tShop").ReturnsScalar("S-20");
            editor.ViewModel.RequestSellerInventoryCommand.Execute(null);

            Assert.Equal(new[] { "S-20" }, ScxHubStub.InventoryRequests);
        }

        [Fact]
        public void AddingASubChannelThatTheHubDoesNotAuthoriseShowsTheErrorAndLeavesTheDialogIdle()
        {
            var content = OpenDialog(DistributionType.SCX);
            var editor = (ScxAccountEditorController)content.AccountControllers.Single();

            // The hub has no authorisation for the kaufland subchannel, so adding it must fail.
            editor.AddNewSubchannelAccount("kaufland", "Kaufland");
            // Waiting for both conditions together ensures the dialog has left its busy state
            // after the error.
            WaitFor(() => Messages.Shown.Any() && !content.ViewModel.IsBusy);

            Assert.NotEmpty(Messages.Shown);
            Assert.False(content.ViewModel.IsBusy);
        }

        [Fact]
        public void VoucherAndBiAccountsAreNotAddedWithoutTheirLicence()
        {
            var vouchers = (VouchersEditorController)OpenDialog(DistributionType.Vouchers).AccountControllers.Single();
            // GetAwaiter().GetResult() blocks until initialisation has finished, so the licence
            // check sees loaded state.
            vouchers.InitializeAsync().GetAwaiter().GetResult();

            Assert.False(vouchers.CanAddNewAccount());
            // Without a licence, vouchers cannot be added and the licence message is shown.
            Assert.Contains(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz, Messages.Shown);

            // The BI shop row is scripted inactive.
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table(ShopColumns, 9, "BI - Abgleich", false, false, null, null, null));
            var bi = (BiEditorController)OpenDialog(DistributionType.BI).AccountControllers.Single();
            bi.InitializeAsync().GetAwaiter().GetResult();
            // The data source is refreshed and then waited on until it yields an item, so
            // CanAddNewAccount judges loaded accounts.
            bi.GetAccountChannelDataSource().RefreshData();
            WaitFor(() => bi.GetAccountChannelDataSource().Cast<object>().Any());

            Assert.False(bi.CanAddNewAccount());
            // After the BI check, exactly one message is in the shown list.
            Assert.Single(Messages.Shown);
        }
    }
}
