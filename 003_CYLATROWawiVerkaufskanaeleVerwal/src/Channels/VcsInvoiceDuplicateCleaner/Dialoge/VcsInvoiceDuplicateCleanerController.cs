/*
 * Backs the duplicate-invoice dialog: it holds the rows shown in a list view, runs a background
 * duplicate removal service with progress, and cancels the invoices of the selected rows. Rows
 * arrive through SetListViewData, which stores them and asks the list controller to refresh; the
 * data source then reads them back through GetListViewData. After a cancel, RefreshData raises
 * DataChanged so the owning dialog controller can query the rows again and pass them back through
 * SetListViewData. The list controller is initialized before its layout is loaded, and its layout
 * is saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Database;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Sync.Core.Services;
using CYLATRO.Wawi.Sync.Core.Services.WawiServices;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge
{
    public class VcsInvoiceDuplicateCleanerController : WawiContentControllerBase<VcsInvoiceDuplicateCleanerViewModel>
    {
        private readonly IListViewController<VcsInvoiceDuplicateCleanerItemViewModel> _listViewController;
        #region Datenquellen

        private IList<VcsInvoiceDuplicateCleanerItemViewModel> _listViewData;
        private readonly IDatabaseConnection _connection;

        #endregion Datenquellen

        #region Konstruktor

        public VcsInvoiceDuplicateCleanerController(IListViewController<VcsInvoiceDuplicateCleanerItemViewModel> listViewController)
        {
            _listViewData = new List<VcsInvoiceDuplicateCleanerItemViewModel>();

            _listViewController = listViewController;
            // The data source wraps a delegate rather than a list, so each refresh reads whatever
            // list _listViewData currently points to, including one replaced by SetListViewData.
            _listViewController.DataSource = new ObservableDataSource<VcsInvoiceDuplicateCleanerItemViewModel>(GetListViewData);
            // Connection kept for the controller's lifetime and passed to the invoice cancel call.
            _connection = DbConnectionManager.Current.GetDatabaseConnection();

            // The cancel command takes the selected rows as its parameter and is only enabled when
            // that list is non-null and has at least one row.
            var deleteInvoiceCommand = new DelegateCommand<IReadOnlyList<VcsInvoiceDuplicateCleanerItemViewModel>>(CancellInvoice, CommandPredicate);
            ViewModel = new VcsInvoiceDuplicateCleanerViewModel(_listViewController.ViewModel)
            {
                DeleteDuplicateVcsAndLiteInvoiceCommand = new DelegateCommand(SearchAndDeleteDuplicates),
                DeleteInvoiceCommand = deleteInvoiceCommand
            };
            // The view passes the selected rows; the cancel button asks again when they change.
            _listViewController.ViewModel.SelectedItems.CollectionChanged += (_, _) => deleteInvoiceCommand.RaiseCanExecuteChanged();
        }

        #endregion Konstruktor

        #region Methoden

        public void SetListViewData(IList<VcsInvoiceDuplicateCleanerItemViewModel> items)
        {
            // A null argument is stored as an empty list, so the list view shows no rows instead
            // of reading null.
            _listViewData = items ?? new List<VcsInvoiceDuplicateCleanerItemViewModel>();
            _listViewController.RefreshData();
        }

        private static bool CommandPredicate(IReadOnlyList<VcsInvoiceDuplicateCleanerItemViewModel> entities)
            => entities != null && entities.Any();

        private void SearchAndDeleteDuplicates()
        {
            var progress = new SimpleProgress();
            this.GetDependencyResolver().GetInstance<IMessageWindowService>().HandleTask(
                () =>
            {
                // The removal service gets its own connection from the connection manager, not the
                // controller's _connection, and reports progress through ProgressChanged.
                var vcsInvoiceDuplicateRemoveService = new VcsInvoiceDuplicateRemoveService(DbConnectionManager.Current.GetDatabaseConnection());

                vcsInvoiceDuplicateRemoveService.ProgressChanged += (sender, args) =>
                {
                    progress.PercentComplete = args.ProgressPercentage;
                    // A null user state is shown as an empty status text.
                    progress.StatusMessage = args.UserState?.ToString() ?? "";
                };

                vcsInvoiceDuplicateRemoveService.Run();
            },
                "Rechnungsduplikate löschen", "Duplikate werden gelöscht", true, progress: progress);
        }

        private void CancellInvoice(IReadOnlyList<VcsInvoiceDuplicateCleanerItemViewModel> entities)
        {
            foreach (var item in entities)
            {
                cylatroLog.Log(
                    $"AmazonRechnungsduplikat: Storniere Rechnung mit der Rechnungsnummer {item.RechnungsnummerCylatroWawi} und der internen RechnungsId {item.RechnungId}",
                    cylatroLogBase.Typ.Debug, cylatroLogBase.Vorgang.Beschaltung, 0);
            }

            // Rows without an invoice id map to 0 and are dropped by the filter; for ids 5, null
            // and 7 the call receives 5 and 7. The list is then reloaded through DataChanged.
            SyncCoreService.Service.CancellInvoice(entities.Select(item => item.RechnungId ?? default).Where(item=>item>0), _connection);
            RefreshData();
        }

        private IEnumerable<VcsInvoiceDuplicateCleanerItemViewModel> GetListViewData() => _listViewData ?? new List<VcsInvoiceDuplicateCleanerItemViewModel>();

        /// <summary>
        /// Saves the current list layout on closing; the injected list controller must also
        /// implement ISaveListLayoutController or the cast throws.
        /// </summary>
        protected override void OnClosing()
        {
            base.OnClosing();

            ((ISaveListLayoutController)_listViewController).SaveCurrentListLayout();
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            _listViewController.Initialize();
            _listViewController.LoadListLayoutForCurrentUser(DefinedListViewLayoutKeys.VcsInvoiceDuplicateCleaner);
        }

        #endregion

        #region Events

        /// <summary>
        /// Löst die Aktualisierung der Anzeige-Liste aus.
        /// </summary>
        public EventHandler DataChanged { get; set; }

        private void RefreshData()
        {
            // Passes null as sender and arguments; in this dialog the dialog controller subscribes
            // and reloads the rows.
            DataChanged.Invoke(null, null);
        }

        #endregion
    }
}
