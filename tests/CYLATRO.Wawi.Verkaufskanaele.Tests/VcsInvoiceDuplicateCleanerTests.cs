/*
 * Drives the VCS duplicate cleaner dialog from inside the recorded ShowDialog call. The scripted
 * list query returns two duplicate invoices, and the order query returns two orders. The answer
 * callback waits for the list, selects the second row, cancels the selection and deletes the
 * duplicates. The test then checks which stored procedures the stub received.
 */
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>The VCS invoice duplicate cleaner: lists the duplicates, cancels the selected invoices, deletes the duplicates.</summary>
    public class VcsInvoiceDuplicateCleanerTests : ChannelTestBase
    {
        [Fact]
        public void TheCleanerListsTheDuplicatesCancelsTheChosenInvoicesAndDeletesTheDuplicatesOfEachOrder()
        {
            SqlServerStub.ForText("SELECT TOP(1000) *").Returns(Table("kRechnung:int,kAuftrag:int,cAuftragsNr,cRechnungsNr,fAuftragsbetrag:decimal",
                11, 21, "AU-21", "RE-11", 10m,
                12, 22, "AU-22", "RE-12", 20m));
            SqlServerStub.ForText("SELECT DISTINCT kAuftrag").Returns(Table("kAuftrag:int", 21, 22));
            IReadOnlyList<VcsInvoiceDuplicateCleanerItemViewModel> listed = null;
            // RecordingDialogs calls this while Run waits on ShowDialog, so the content is still
            // open; returning null answers with no button.
            Dialogs.Answer = dialog =>
            {
                var content = ((VcsInvoiceDuplicateCleanerDialogController)dialog).DialogContentController;
                // The test waits until both rows are listed before reading them.
                WaitFor(() => content.ViewModel.ListViewModel.DataSource.Count() == 2);
                listed = content.ViewModel.ListViewModel.DataSource.ToList();
                // The view passes the selected rows of the list to the cancel command.
                System.Windows.Input.ICommand cancel = content.ViewModel.DeleteInvoiceCommand;
                var selectionReported = false;
                // The command must raise CanExecuteChanged when the selection changes; otherwise a
                // bound button would not update.
                cancel.CanExecuteChanged += (_, _) => selectionReported = true;
                content.ViewModel.ListViewModel.SelectionSynchronizer.Select(listed[1]);
                Assert.True(selectionReported && cancel.CanExecute(content.ViewModel.ListViewModel.SelectedItems));
                cancel.Execute(content.ViewModel.ListViewModel.SelectedItems);
                content.ViewModel.DeleteDuplicateVcsAndLiteInvoiceCommand.Execute(null);
                return null;
            };

            new VcsInvoiceDuplicateCleanerDialogService().Run();

            Assert.Equal(new[] { "RE-11", "RE-12" }, listed.Select(item => item.RechnungsnummerCylatroWawi));
            // Only the selected invoice, kRechnung 12, is cancelled, while the duplicate deletion
            // runs once per order, first 21 and then 22.
            Assert.Equal(new object[] { 12 }, SqlServerStub.Commands.Where(command => command.Text.Contains("spRechnungStornieren")).Select(command => command["kRechnung"]));
            Assert.Equal(new object[] { 21, 22 }, SqlServerStub.Commands.Where(command => command.Text.Contains("spVcsInvoiceDuplicateLoeschen")).Select(command => command["kAuftrag"]));
        }
    }
}
