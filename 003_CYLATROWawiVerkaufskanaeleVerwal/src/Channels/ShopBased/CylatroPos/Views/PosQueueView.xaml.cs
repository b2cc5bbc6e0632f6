using System.Linq;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

public partial class PosQueueView : UserControl, IViewFor<PosQueueViewModel>
{
    /// <summary>
    /// Code-behind for the queue view; loads its XAML.
    /// </summary>
    public PosQueueView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The queue commands take the selected rows; a new list each time makes the buttons ask their
    /// commands again whether they can run.
    /// </summary>
    private void OnQueueListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var selectedItems = QueueListView.SelectedItems.OfType<PosQueueItemViewModel>().ToList();
        ResetCountCommandButton.CommandParameter = selectedItems;
        ShowJsonCommandButton.CommandParameter = selectedItems;
        OpenOrderCommandButton.CommandParameter = selectedItems;
    }
}
