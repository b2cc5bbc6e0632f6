using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.PairingServer;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>V13 the POS editor's commands over the channel core: registers under the POS licence.</summary>
    public class PosEditorTests : ChannelTestBase
    {
        [Fact]
        public async Task WithoutLicenceNoRegisterPairsAndADeletedRegisterIsDeletedOnSave()
        {
            PairingServerStub.Reset();
            PairingServerStub.RegisterServer(Guid.NewGuid());
            PairingServerStub.RegisterClient("token", "Kasse 2");
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,kWarenlager:int", 4, "Filiale Mitte", true, false, 1));
            SqlServerStub.ForText("FROM dbo.tShopSubshop").Returns(Table("kShopSubshop:int,cName,cAuthToken,nGesperrt:bool", 11, "Kasse 1", "alt", false));
            var content = OpenDialog(DistributionType.CylatroPos);
            RefreshList(content);
            content.ViewModel.AccountListViewModel.SelectionSynchronizer.Select(Listed(content).Single(account => account.AccountName == "Filiale Mitte"));
            var editor = (PosAccountEditorController)content.AccountControllers.Single();
            WaitFor(() => editor.ViewModel.CurrentAccount?.AreRelationsLoaded == true);
            var kasse = editor.ViewModel.CurrentAccount.Kassen.Single();

            editor.ViewModel.AddRegisterCommand.Execute(null);
            WaitFor(() => Messages.Shown.Contains(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text));
            Messages.Answer = DialogResult.Yes;
            editor.ViewModel.DeleteRegisterCommand.Execute(new List<PosAccountKasseViewData> { new(kasse) });
            await content.SaveChangesAsync();

            Assert.Contains(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text, Messages.Shown);
            Assert.Empty(Dialogs.Shown);
            Assert.Equal(11, Sent("DELETE FROM dbo.tShopSubshop")["kShopSubshop"]);
        }
    }
}
