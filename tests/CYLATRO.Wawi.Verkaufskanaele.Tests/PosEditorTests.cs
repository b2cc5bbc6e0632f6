/*
 * Two editor tests for the POS channel, run against stubbed SQL and pairing servers. Each test
 * scripts the rows the stub returns for a query text, opens the POS dialog and selects its one
 * account. It then acts on the editor's view model and checks the recorded messages and dialogs
 * and the SQL sent on save. The first test covers a refused register add followed by a delete; the
 * second covers the receipt printer, read into the printer list and written back.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.PairingServer;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>The POS editor over the channel core: registers under the POS licence, the receipt printer.</summary>
    public class PosEditorTests : ChannelTestBase
    {
        [Fact]
        public async Task WithoutLicenceNoRegisterPairsAndADeletedRegisterIsDeletedOnSave()
        {
            // The pairing stub is reset first so that servers and clients registered by earlier
            // tests don't count here; one server and one client are then registered.
            PairingServerStub.Reset();
            PairingServerStub.RegisterServer(Guid.NewGuid());
            PairingServerStub.RegisterClient("token", "Kasse 2");
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,kWarenlager:int", 4, "Filiale Mitte", true, false, 1));
            // One register row with key 11; the Single call below relies on there being exactly
            // this row.
            SqlServerStub.ForText("FROM dbo.tShopSubshop").Returns(Table("kShopSubshop:int,cName,cAuthToken,nGesperrt:bool", 11, "Kasse 1", "alt", false));
            var content = OpenDialog(DistributionType.CylatroPos);
            RefreshList(content);
            var editor = SelectAccount<PosAccountEditorController>(content, "Filiale Mitte");
            var kasse = editor.ViewModel.CurrentAccount.Kassen.Single();

            editor.ViewModel.AddRegisterCommand.Execute(null);
            // Adding a register is refused with the licence-limit message, and the test waits
            // until that message is recorded before going on.
            WaitFor(() => Messages.Shown.Contains(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text));
            // Set before the delete, so any question the delete asks is answered Yes.
            Messages.Answer = DialogResult.Yes;
            editor.ViewModel.DeleteRegisterCommand.Execute(new List<PosAccountKasseViewData> { new(kasse) });
            await content.SaveChangesAsync();

            Assert.Contains(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text, Messages.Shown);
            // No dialog was opened through the dialog service, so the refused add did not start
            // any pairing.
            Assert.Empty(Dialogs.Shown);
            Assert.Equal(11, Sent("DELETE FROM dbo.tShopSubshop")["kShopSubshop"]);
        }

        [Fact]
        public async Task TheReceiptPrinterIsReadAndSavedUnderTheNameThePrinterListReads()
        {
            SqlServerStub.ForText("FROM dbo.tShop WHERE").Returns(Table("kShop:int,cName,nAktiv:bool,nGesperrt:bool,kWarenlager:int,cBelegDrucker,cGutscheinDrucker",
                4, "Filiale Mitte", true, false, 1, "Bondrucker 1", "Gutscheindrucker"));
            // The printer list is read by a separate query whose text holds tShop.cBelegDrucker;
            // it returns the same name as the account row, which lets the wait below succeed.
            SqlServerStub.ForText("tShop.cBelegDrucker").Returns(Table("kShop:int,cBelegDrucker,cGutscheinDrucker", 4, "Bondrucker 1", "Gutscheindrucker"));
            var content = OpenDialog(DistributionType.CylatroPos);
            RefreshList(content);
            var editor = SelectAccount<PosAccountEditorController>(content, "Filiale Mitte");
            var account = editor.ViewModel.CurrentAccount;

            WaitFor(() => editor.ViewModel.PrinterDataSource.Any(printer => printer.Name == "Bondrucker 1"));

            Assert.Equal("Bondrucker 1", account.ReceiptPrinterKey.Name);
            Assert.Contains(editor.ViewModel.PrinterDataSource, printer => printer.Name == "Bondrucker 1");

            // Changing only the key must be enough for the save to send an UPDATE that names the
            // cBelegDrucker column and carries the new name as a parameter.
            account.ReceiptPrinterKey = new DruckerKey("Bondrucker 2");
            await content.SaveChangesAsync();

            var update = Sent("UPDATE dbo.tShop SET [");
            Assert.Contains("[cBelegDrucker]", update.Text);
            Assert.Contains(update.Parameters, parameter => Equals(parameter.Value, "Bondrucker 2"));
        }
    }
}
