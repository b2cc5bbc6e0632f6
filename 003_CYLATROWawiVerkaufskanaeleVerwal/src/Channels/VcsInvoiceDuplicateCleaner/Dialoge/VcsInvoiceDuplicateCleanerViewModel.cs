/*
 * Dialog view model exposing the list view model and the two commands the content controller
 * assigns after construction.
 */
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.ListView.Contracts;
using System.Collections.Generic;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge
{
    public class VcsInvoiceDuplicateCleanerViewModel : DeprecatedViewModelBase
    {
        public VcsInvoiceDuplicateCleanerViewModel(IListViewModel<VcsInvoiceDuplicateCleanerItemViewModel> listViewModel)
        {
            ListViewModel = listViewModel;
        }

        public IListViewModel<VcsInvoiceDuplicateCleanerItemViewModel> ListViewModel { get; }

        public System.Windows.Input.ICommand? DeleteDuplicateVcsAndLiteInvoiceCommand { get; set; }

        /// <summary>
        /// Takes the selected rows as parameter; set by the controller to cancel their invoices.
        /// </summary>
        public ICommand<IReadOnlyList<VcsInvoiceDuplicateCleanerItemViewModel>>? DeleteInvoiceCommand { get; set; }

    }
}
