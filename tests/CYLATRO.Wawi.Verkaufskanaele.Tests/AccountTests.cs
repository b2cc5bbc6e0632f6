/*
 * Tests the web shop channel's management dialog over the SQL Server stub and the shop server
 * stub, inside the container ChannelTestBase builds. The constructor scripts one tShop row and one
 * customer group, opens the dialog for the shop type and waits for the list to settle. Each test
 * then selects or adds an account through view-model commands and edits it. It saves or cancels,
 * then checks the commands Sent found and the messages recorded.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.ShopServer;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>
    /// Add, select and edit, delete, save, cancel and validate, test the connection: the
    /// web shop accounts in the management dialog, stored in dbo.tShop, signed in at the shop's API.
    /// </summary>
    public class AccountTests : ChannelTestBase
    {
        /// <summary>
        /// The content controller of the opened dialog, shared by all tests of one instance.
        /// </summary>
        private readonly VerwaltungController _content;

        public AccountTests()
        {
            // The column spec is followed by one row's values. The seeded account has key 3 and
            // company key 2, which later tests check.
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,cServerWeb,cBenutzerWeb,cPasswortWeb,cAPIKey,kFirma:int",
                3, "Shop Nord", true, false, "https://nord.example/", "shop", "geheim", "K-3", 2));
            SqlServerStub.ForText("FROM dbo.tShopKundengruppe").Returns(Table("kKundenGruppe:int,cName,nAktiv:bool,nStandard:bool,kErsatzKundenGruppe:int", 1, "Endkunden", true, true, 0));
            _content = OpenDialog(DistributionType.CylatroShop);
            // Listed is only reliable once RefreshList has seen the list stay quiet.
            RefreshList(_content);
        }

        /// <summary>
        /// The shop dialog hosts a single account editor, so Single() finds it.
        /// </summary>
        private ShopEditorController Editor => (ShopEditorController)_content.AccountControllers.Single();

        /// <summary>
        /// SelectAccount waits until the account's relations are loaded before it is returned.
        /// </summary>
        private ShopAccount Select(string name)
            => (ShopAccount)SelectAccount<ShopEditorController>(_content, name).ViewModel.CurrentAccount;

        [Fact]
        public async Task AnAddedAccountIsListedSelectedAndInsertedWithItsChannelOnSave()
        {
            // Adding happens asynchronously, so the test waits for a second row and a selection.
            _content.ViewModel.AddAccountCommand.Execute(null);
            WaitFor(() => Listed(_content).Count == 2 && _content.ViewModel.SelectedAccount != null);

            var added = (ShopAccount)_content.ViewModel.SelectedAccount.Account;
            Assert.True(added.IsAdded);
            Assert.True(_content.IsSaveEnabled());

            added.ShopUrl = "https://sued.example/";
            // The insert's scalar answer, 12, becomes the new account's ShopKey.
            SqlServerStub.ForText("INSERT INTO dbo.tShop (").ReturnsScalar(12);
            await _content.SaveChangesAsync();

            var insert = Sent("INSERT INTO dbo.tShop (");
            // The channel type is sent as its integer value.
            Assert.Contains(insert.Parameters, parameter => Equals(parameter.Value, (int)DistributionType.CylatroShop));
            Assert.Contains(insert.Parameters, parameter => Equals(parameter.Value, "https://sued.example/"));
            Assert.Equal(new ShopKey(12), added.ShopKey);
            // After saving there are no pending changes.
            Assert.False(_content.IsSaveEnabled());
        }

        [Fact]
        public void TheSelectedAccountIsEditedWithItsRelations()
        {
            var account = Select("Shop Nord");

            // Loading the relations queried the customer groups with kShop 3.
            Assert.Equal(3, Sent("FROM dbo.tShopKundengruppe")["kShop"]);
            Assert.Equal("Endkunden", Assert.Single(account.Kundengruppen).Name);
            // Selecting alone does not enable saving; a single edit does.
            Assert.False(_content.IsSaveEnabled());

            account.ShopUrl = "https://nord.example/neu/";

            Assert.True(_content.IsSaveEnabled());
        }

        [Fact]
        public async Task TheCompanyIsReadFromAndSavedAsKFirma()
        {
            var account = Select("Shop Nord");
            Assert.Equal(new FirmaKey(2), account.CompanyKey);

            account.CompanyKey = new FirmaKey(5);
            await _content.SaveChangesAsync();

            Assert.Contains("[kFirma]", Sent("FROM dbo.tShop WHERE").Text);
            // The company key is written as [kFirma] through parameter p6, which carries the new
            // value 5.
            Assert.Contains("[kFirma] = @p6", Sent("UPDATE dbo.tShop SET [").Text);
            Assert.Equal(5, Sent("UPDATE dbo.tShop SET [")["p6"]);
        }

        [Fact]
        public async Task ADeletedAccountIsDeletedOnSave()
        {
            Select("Shop Nord");
            // Answering Yes confirms the delete prompt.
            Messages.Answer = CYLATRO.Wawi.Contracts.Windows.Dialog.DialogResult.Yes;

            _content.ViewModel.DeleteAccountCommand.Execute(null);
            // The row leaves the list at once, but the DELETE with key 3 is only sent on save.
            WaitFor(() => Listed(_content).Count == 0);
            await _content.SaveChangesAsync();

            Assert.Empty(Listed(_content));
            Assert.Equal(3, Sent("DELETE FROM dbo.tShop WHERE")["key"]);
        }

        [Fact]
        public async Task InvalidChangesAreShownAndNotSavedAndCancelRestoresTheAccount()
        {
            var account = Select("Shop Nord");
            // A value that is not a valid shop address makes CanBeSaved false. Saving then sends
            // no UPDATE and shows a message naming the account.
            account.ShopUrl = "kein Shop";

            Assert.False(_content.CanBeSaved());
            await _content.SaveChangesAsync();

            Assert.Null(Sent("UPDATE dbo.tShop SET"));
            Assert.Contains(Messages.Shown, message => message.Contains("Shop Nord"));

            // Cancelling restores the stored address and clears the pending changes.
            await _content.CancelChangesAsync();

            Assert.Equal("https://nord.example/", account.ShopUrl);
            Assert.False(_content.IsSaveEnabled());
        }

        [Fact]
        public async Task AShopWhoseLinkWasRemovedIsSavedWithoutItsKey()
        {
            var account = Select("Shop Nord");
            // Answering OK confirms the prompt for removing the shop link.
            Messages.Answer = CYLATRO.Wawi.Contracts.Windows.Dialog.DialogResult.OK;

            Editor.ViewModel.DeleteShopLinkCommand.Execute(null);
            account.ShopUrl = "https://nord.example/neu/";
            await _content.SaveChangesAsync();

            // Removing the link sends its own UPDATE clearing cAPIKey for kShop 3, and the main
            // UPDATE no longer carries the old key.
            Assert.Equal(3, Sent("UPDATE dbo.tShop SET cAPIKey = NULL")["kShop"]);
            Assert.DoesNotContain(Sent("UPDATE dbo.tShop SET [").Parameters, parameter => Equals(parameter.Value, "K-3"));
        }

        [Fact]
        public void TestingTheConnectionSignsInAtTheShop()
        {
            var account = Select("Shop Nord");

            // With no shop registered at the server stub, the test fails and a message names the
            // shop's host.
            Editor.ViewModel.TestConnectionCommand.Execute(null);

            Assert.False(account.IsAuthentificationValid);
            Assert.Contains(Messages.Shown, message => message.Contains("nord.example"));

            // Once the address, user and password match a registered shop, authentication succeeds
            // and the stub logs the call.
            ShopServerStub.RegisterShop("https://nord.example/", "shop", "geheim");
            Editor.ViewModel.TestConnectionCommand.Execute(null);

            Assert.True(account.IsAuthentificationValid);
            Assert.Equal("Authenticate https://nord.example/ shop", ShopServerStub.Calls.Last());
        }
    }
}
