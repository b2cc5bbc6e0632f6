/*
 * Code-behind for the view bound to PosAddNewRegisterViewModel; its constructor only loads the
 * XAML markup.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

public partial class PosAddNewRegisterView : UserControl, IViewFor<PosAddNewRegisterViewModel>
{
    public PosAddNewRegisterView()
    {
        InitializeComponent();
    }
}
