/*
 * Code-behind for the module add view; it only loads its XAML markup, bound to ModuleAddViewModel.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using System.Windows;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Module;

public partial class ModuleAddView : UserControl, IViewFor<ModuleAddViewModel>
{
    public ModuleAddView()
    {
        InitializeComponent();
    }
}
