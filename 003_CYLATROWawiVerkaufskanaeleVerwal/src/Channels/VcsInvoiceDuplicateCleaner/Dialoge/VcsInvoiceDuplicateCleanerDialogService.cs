/*
 * Opens the duplicate cleaner dialog: resolves a dialog controller, fills its list and hands it to
 * the dialog window service.
 */
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge
{
    public class VcsInvoiceDuplicateCleanerDialogService
    {
        private readonly InstanceResolver _instanceResolver;
        private readonly IDialogWindowService _dialogWindowService;

        public VcsInvoiceDuplicateCleanerDialogService()
        {
            // A new resolver is created per service instance and also supplies the dialog
            // controller in Run.
            _instanceResolver = new InstanceResolver();
            _dialogWindowService = _instanceResolver.GetInstance<IDialogWindowService>();
        }

        /// <summary>
        /// Öffnet den Dialog.
        /// </summary>
        public void Run()
        {
            using (VcsInvoiceDuplicateCleanerDialogController dialogController = _instanceResolver.GetInstance<VcsInvoiceDuplicateCleanerDialogController>())
            {
                // Rows are loaded before the window is shown so it opens with data; the controller
                // is disposed when ShowDialog returns.
                dialogController.LoadData();
                _dialogWindowService.ShowDialog(dialogController, dialogController.DefaultWindowSettings);
            }
        }
    }
}
