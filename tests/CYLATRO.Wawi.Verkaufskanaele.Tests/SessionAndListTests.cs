/*
 * Tests the session check that guards the channel dialog and the active/inactive filter of the
 * account list, both over scripted SQL stub results.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>Open the management dialog of a channel type; list, filter and search the accounts.</summary>
    public class SessionAndListTests : ChannelTestBase
    {
        [Fact]
        public void TheDialogOpensOnlyWhileNoOtherUserEditsTheChannels()
        {
            var service = Container.GetInstance<IVerwaltungDialogService>();
            // A session of another user exists (the scalar 7), so the dialog must not open; a
            // message is shown instead, and the DELETE sent carries kBenutzer 1.
            SqlServerStub.ForText("FROM dbo.tVerkaufskanalSitzung WHERE kBenutzer <>").ReturnsScalar(7);

            service.ShowDialog(DistributionType.BI);

            Assert.Empty(Dialogs.Shown);
            Assert.Single(Messages.Shown);
            Assert.Equal(1, Sent("DELETE FROM dbo.tVerkaufskanalSitzung")["kBenutzer"]);

            SqlServerStub.ForText("FROM dbo.tVerkaufskanalSitzung WHERE kBenutzer <>").ReturnsScalar(null);
            // With no other session the dialog opens and a session row for user 1 is inserted;
            // Single over Dialogs.Shown also proves that the first call showed no dialog.
            service.ShowDialog(DistributionType.BI);

            Assert.IsType<BiDialogController>(Assert.Single(Dialogs.Shown));
            Assert.Equal(1, Sent("INSERT INTO dbo.tVerkaufskanalSitzung")["kBenutzer"]);
        }

        [Fact]
        public void TheListShowsTheActiveAccountsOfTheChannelReadFromTheDatabase()
        {
            // Two rows of five values each: Shop Nord active and Shop Süd inactive, so by default
            // only Shop Nord is listed.
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,cServerWeb",
                3, "Shop Nord", true, false, "https://nord.example/",
                4, "Shop Süd", false, false, "https://sued.example/"));

            var content = OpenDialog(DistributionType.CylatroShop);
            RefreshList(content);

            Assert.Equal((int)DistributionType.CylatroShop, Sent("FROM dbo.tShop WHERE")["nTyp"]);
            Assert.Equal(new[] { "Shop Nord" }, Listed(content).Select(account => account.AccountName));

            // Switching the filter to Inaktiv reloads the list, so the test waits until Shop Süd
            // appears and then expects it alone.
            content.ViewModel.SelectedFilterStatus = content.ViewModel.FilterStatusItems.First(item => item.Status == FilterStatusViewModel.StatusType.Inaktiv);
            WaitFor(() => Listed(content).Any(account => account.AccountName == "Shop Süd"));

            Assert.Equal(new[] { "Shop Süd" }, Listed(content).Select(account => account.AccountName));
        }
    }
}
