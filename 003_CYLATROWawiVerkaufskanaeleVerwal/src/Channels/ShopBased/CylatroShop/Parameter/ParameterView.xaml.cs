/*
 * Code-behind for the parameter view, which only loads its XAML.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;

public partial class ParameterView : UserControl, IViewFor<ParameterViewModel>
{
    public ParameterView()
    {
        InitializeComponent();
    }
}
