/*
 * Code-behind for the WPF control that shows CustomerGroupViewModel; it only loads its XAML.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;

public partial class CustomerGroupView : UserControl, IViewFor<CustomerGroupViewModel>
{
    public CustomerGroupView()
    {
        InitializeComponent();
    }
}
