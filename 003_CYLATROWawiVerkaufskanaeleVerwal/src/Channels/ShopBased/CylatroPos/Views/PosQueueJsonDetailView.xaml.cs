/*
 * Code-behind for the JSON detail view bound to PosQueueJsonDetailViewModel; it only loads the
 * XAML markup.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

public partial class PosQueueJsonDetailView : UserControl, IViewFor<PosQueueJsonDetailViewModel>
{
    public PosQueueJsonDetailView()
    {
        InitializeComponent();
    }
}
