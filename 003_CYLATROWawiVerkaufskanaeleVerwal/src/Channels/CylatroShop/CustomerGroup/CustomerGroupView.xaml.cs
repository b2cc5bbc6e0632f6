using System.Windows;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.CustomerGroup;

public partial class CustomerGroupView : UserControl, IViewFor<CustomerGroupViewModel>
{
    /// <summary>
    /// View for CustomerGroupViewModel, paired through IViewFor.
    /// </summary>
    public CustomerGroupView()
    {
        InitializeComponent();
    }
}
