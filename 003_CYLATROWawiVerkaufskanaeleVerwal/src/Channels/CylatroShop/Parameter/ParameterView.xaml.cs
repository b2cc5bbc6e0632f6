/*
 * Code-behind for the parameter view; it only loads its XAML markup, bound to ParameterViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter;

public partial class ParameterView : UserControl, IViewFor<ParameterViewModel>
{
    public ParameterView()
    {
        InitializeComponent();
    }
}
