using System.Windows.Controls;
using CYLATRO.Wawi.Style.Controls;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for BusinessView.xaml
/// </summary>
public partial class BusinessView : CylatroUserControl
{
    /// <summary>
    /// Base class must match the XAML root, CylatroUserControl, or the build fails.
    /// </summary>
    public BusinessView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The chosen price configuration becomes the selection of the editor's price configuration
    /// list, which the price smoothing command reads.
    /// </summary>
    private void PreiskonfigurationListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (DataContext is AmazonAccountEditorViewModel { PreiskonfigurationViewModel: { } listViewModel })
        {
            listViewModel.SelectionSynchronizer.Select(PreiskonfigurationListView.SelectedItem as PreiskonfigurationViewData);
        }
    }
}
