/*
 * Code-behind of the WPF user control that shows a VoucherCloudEditorViewModel. Its constructor
 * only loads the layout defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VoucherCloud
{
    /// <summary>
    /// Interaction logic for VoucherCloudEditorView.xaml
    /// </summary>
    public partial class VoucherCloudEditorView : UserControl, IViewFor<VoucherCloudEditorViewModel>
    {
        public VoucherCloudEditorView()
        {
            InitializeComponent();
        }
    }
}
