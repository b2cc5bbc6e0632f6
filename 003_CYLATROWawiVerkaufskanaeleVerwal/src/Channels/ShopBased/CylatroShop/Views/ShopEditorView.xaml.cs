using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Views;

public partial class ShopEditorView : UserControl, IViewFor<ShopEditorViewModel>
{
    /// <summary>
    /// View for ShopEditorViewModel; its XAML declares no content.
    /// </summary>
    public ShopEditorView()
    {
        InitializeComponent();
    }
}
