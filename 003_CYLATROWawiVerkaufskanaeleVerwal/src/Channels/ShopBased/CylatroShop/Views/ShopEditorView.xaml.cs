using System.Linq;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Views;

public partial class ShopEditorView : UserControl, IViewFor<ShopEditorViewModel>
{
    /// <summary>
    /// View for ShopEditorViewModel.
    /// </summary>
    public ShopEditorView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The remove command takes the selected modules (none selected: an empty list).
    /// </summary>
    private void OnModuleListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        => RemoveModuleButton.CommandParameter = ModuleListView.SelectedItems.OfType<ModuleViewModel>().ToList();
}
