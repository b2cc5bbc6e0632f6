/*
 * Code-behind for the dialog's content view; it only loads its XAML, with behaviour coming from
 * the bound view model.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge
{
    public partial class VcsInvoiceDuplicateCleanerView : UserControl, IViewFor<VcsInvoiceDuplicateCleanerViewModel>
    {
        #region Konstruktor

        public VcsInvoiceDuplicateCleanerView()
        {
            InitializeComponent();
        }

        #endregion Konstruktor
    }
}
