using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

public partial class PosQueueView : UserControl, IViewFor<PosQueueViewModel>
{
    /// <summary>
    /// Code-behind for the queue view; only loads its XAML.
    /// </summary>
    public PosQueueView()
    {
        InitializeComponent();
    }
}
