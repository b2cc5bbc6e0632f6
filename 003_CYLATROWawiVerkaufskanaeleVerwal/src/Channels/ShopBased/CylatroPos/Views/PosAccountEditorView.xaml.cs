using System.Linq;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

/// <summary>
///     Interaktionslogik f√ºr PosAccountEditorView.xaml
/// </summary>
public partial class PosAccountEditorView : UserControl, IViewFor<PosAccountEditorViewModel>
{
    /// <summary>
    /// InitializeComponent loads the XAML; EnableRootCategory and LayoutGroupKassen stay null until
    /// then.
    /// </summary>
    public PosAccountEditorView() => this.InitializeComponent();

    /// <summary>
    /// The delete command takes the selected registers; a new list each time makes the button ask
    /// the command again whether it can run.
    /// </summary>
    private void OnKassenListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        => DeleteRegisterButton.CommandParameter = KassenListView.SelectedItems.OfType<PosAccountKasseViewData>().ToList();
}
