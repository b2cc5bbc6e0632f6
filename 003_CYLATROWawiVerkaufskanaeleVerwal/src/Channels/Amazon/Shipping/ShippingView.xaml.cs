/*
 * Code-behind for the shipping settings view; it only loads its markup and declares itself the
 * view for ShippingViewModel.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shipping
{
    /// <summary>
    /// Interaction logic for ShippingView.xaml
    /// </summary>
    public partial class ShippingView : UserControl, IViewFor<ShippingViewModel>
    {
        public ShippingView()
        {
            InitializeComponent();
        }
    }
}
