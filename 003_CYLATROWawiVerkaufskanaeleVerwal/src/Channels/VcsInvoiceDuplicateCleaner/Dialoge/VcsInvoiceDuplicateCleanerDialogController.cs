/*
 * Hosts the duplicate cleaner content controller in a dialog with a title, subtitle, documentation
 * link and a close command, and loads the list rows from the database. LoadData runs once before
 * the dialog is shown and again each time the content controller raises DataChanged, so the list
 * is queried anew after invoices are cancelled.
 */
using System;
using System.Linq;
using System.Windows;
using CYLATRO.Database;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Resources;
using cylatroDatabase.DbaLayer.Amazonverwaltung.Entity;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge
{
    public class VcsInvoiceDuplicateCleanerDialogController : DialogController<VcsInvoiceDuplicateCleanerController>
    {
        private readonly DatabaseConnection _connection;

        public VcsInvoiceDuplicateCleanerDialogController(VcsInvoiceDuplicateCleanerController dialogContentController) : base(dialogContentController)
        {
            HeaderInformation.Title = VcsInvoiceDuplicateCleanerResources.VcsInvoiceDuplicateCleaner_Titel;
            HeaderInformation.SubTitle = VcsInvoiceDuplicateCleanerResources.VcsInvoiceDuplicateCleaner_SubTitel;
            HeaderInformation.DocumentationLink = new Uri(VcsInvoiceDuplicateCleanerResources.VcsInvoiceDuplicateCleaner_Dialogkopf_Dokumentationslink_VCSRechnungsduplikat);
            _connection = DbConnectionManager.Current.GetDatabaseConnection();
            DialogCommands.Add(DialogCommandViewModel.CloseCommand());

            DialogContentController.DataChanged += (sender, args) =>
                {
                    LoadData();
                };
        }


        public void LoadData()
        {
            // Reads at most 1000 rows from the Amazon.lvVcsInvoiceDuplicate view, wraps each in an
            // item view model and replaces the content controller's list with the result.
            DialogContentController.SetListViewData(_connection.Query<VcsInvoiceDuplicateEntity>(@"SELECT TOP(1000) *
FROM Amazon.lvVcsInvoiceDuplicate;").Select(item => new VcsInvoiceDuplicateCleanerItemViewModel(item)).ToList()
            );
        }

        public bool IsEmpty
        {
            // True when the list data source currently holds no rows.
            get { return DialogContentController.ViewModel.ListViewModel.DataSource.IsEmpty(); }
        }

        public WindowSettings DefaultWindowSettings
        {
            get
            {
                // The same 800 by 500 size serves as start and minimum size, so the window can't
                // be made smaller than it opens.
                var dialogSize = new Size(800, 500);
                return new WindowSettings().WithTitle(VcsInvoiceDuplicateCleanerResources.VcsInvoiceDuplicateCleaner_DialogTitel).WithSize(dialogSize).WithMinSize(dialogSize);
            }
        }



    }
}
