/*
 * Code-behind for the channel selection view; the constructor only loads its XAML markup.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog
{
    public partial class ChannelSelectionView : IViewFor<ChannelSelectionViewModel>
    {
        public ChannelSelectionView()
        {
            InitializeComponent();
        }
    }
}
