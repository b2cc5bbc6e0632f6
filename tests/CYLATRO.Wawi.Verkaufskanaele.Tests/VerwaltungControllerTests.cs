/*
 * Opens the management dialog for each channel type and checks what its VerwaltungController
 * hosts. The checks cover the editors per type, the shared status banner, the list collection the
 * view binds, and the independence of two dialogs opened one after another. Data comes from
 * scripted SQL and shop-server stubs, and ShowDialog and OpenDialog give the test the dialog
 * content to inspect.
 */
using System.Collections.Specialized;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.ShopServer;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>
    /// The management dialog over the container the start builds and the program's own channel factories:
    /// the dialog hosts VerwaltungController, which hosts the account editors, the account list and the
    /// status banner.
    /// </summary>
    public class VerwaltungControllerTests : ChannelTestBase
    {
        /// <summary>
        /// Each case names the dialog type first and then the expected editor types in order; a
        /// single channel type hosts only its own editor, while Verkaufskanaele and Konten host all
        /// eight.
        /// </summary>
        [Theory]
        [InlineData(DistributionType.CylatroShop, DistributionType.CylatroShop)]
        [InlineData(DistributionType.Amazon, DistributionType.Amazon)]
        [InlineData(DistributionType.Ebay, DistributionType.Ebay)]
        [InlineData(DistributionType.CylatroPos, DistributionType.CylatroPos)]
        [InlineData(DistributionType.CylatroConnector, DistributionType.CylatroConnector)]
        [InlineData(DistributionType.SCX, DistributionType.SCX)]
        [InlineData(DistributionType.Vouchers, DistributionType.Vouchers)]
        [InlineData(DistributionType.BI, DistributionType.BI)]
        [InlineData(DistributionType.Verkaufskanaele, DistributionType.CylatroShop, DistributionType.Amazon, DistributionType.Ebay, DistributionType.CylatroPos,
            DistributionType.CylatroConnector, DistributionType.SCX, DistributionType.Vouchers, DistributionType.BI)]
        [InlineData(DistributionType.Konten, DistributionType.CylatroShop, DistributionType.Amazon, DistributionType.Ebay, DistributionType.CylatroPos,
            DistributionType.CylatroConnector, DistributionType.SCX, DistributionType.Vouchers, DistributionType.BI)]
        public void TheDialogOfAChannelTypeHostsItsEditorAndAnOverviewTheEditorOfEveryChannel(DistributionType type, params DistributionType[] editors)
        {
            // The Amazon editor's view model holds a WPF type, so under Mono its initialisation fails and
            // the dialog reports that; the editor is hosted all the same.
            DistributionType[] hosted = null;

            // The callback runs while the dialog is shown and records the distribution type of
            // each hosted editor; Assert.Equal then compares the arrays element by element, so
            // order counts.
            ShowDialog(type, content => hosted = content.AccountControllers.Select(editor => editor.DistributionType).ToArray());

            Assert.Equal(editors, hosted);
        }

        [Fact]
        public void TheBannerShowsWhatTheEditorsReport()
        {
            var content = OpenDialog(DistributionType.BI);
            // The BI dialog hosts a single editor, which exposes its status controller through
            // IHasAccountStatusController.
            var status = ((IHasAccountStatusController)content.AccountControllers.Single()).AccountStatusController;

            status.SetWarning("Server fehlt");

            // The banner shows the editor's own status view model instance, so a warning set on
            // the editor appears without any copying.
            Assert.Same(status.ViewModel, content.ViewModel.AccountStatusViewModel);
            Assert.Equal("Server fehlt", content.ViewModel.AccountStatusViewModel.Content);
        }

        [Fact]
        public void TheListThatTheViewBindsReportsTheLoadedRows()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,cServerWeb",
                1, "BI - Abgleich", true, false, "https://bi.example/",
                2, "BI - alt", false, false, "https://bi.example/alt/"));
            var content = OpenDialog(DistributionType.BI);
            // VerwaltungView binds the rows of AccountListViewModel.DataSource.
            var rows = content.ViewModel.AccountListViewModel.DataSource;
            var reported = 0;
            ((INotifyCollectionChanged)rows).CollectionChanged += (_, _) => reported++;

            RefreshList(content);

            Assert.NotEqual(0, reported);
            Assert.Contains(rows, row => row.AccountName == "BI - Abgleich");
        }

        [Fact]
        public void ASecondDialogAfterAClosedOneAuthenticatesWithoutTouchingTheFirst()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,cServerWeb,cBenutzerWeb,cPasswortWeb",
                3, "Shop Nord", true, false, "https://nord.example/", "shop", "geheim"));
            // Registering the shop with the account's URL and credentials lets the connection test
            // succeed.
            ShopServerStub.RegisterShop("https://nord.example/", "shop", "geheim");
            ShopEditorController closed = null;
            ShopAccount authenticated = null;

            // The first dialog only captures its editor and closes without selecting an account.
            ShowDialog(DistributionType.CylatroShop, content => closed = (ShopEditorController)content.AccountControllers.Single());
            ShowDialog(DistributionType.CylatroShop, content =>
            {
                RefreshList(content);
                var editor = SelectAccount<ShopEditorController>(content, "Shop Nord");
                editor.ViewModel.TestConnectionCommand.Execute(null);
                authenticated = (ShopAccount)editor.ViewModel.CurrentAccount;
            });

            Assert.True(authenticated.IsAuthentificationValid);
            // Authenticating in the second dialog left the first editor without an account.
            Assert.Null(closed.ViewModel.CurrentAccount);
        }
    }

    /// <summary>
    /// Tests in this collection run one at a time, because they share the static stubs; otherwise
    /// one test could see another's scripted results and recorded commands.
    /// </summary>
    [CollectionDefinition("SqlServerStub", DisableParallelization = true)]
    public class SqlServerStubCollection
    {
    }
}
