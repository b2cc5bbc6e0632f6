/*
 * Code-behind for the eBay picture view; the constructor loads the layout defined in XAML.
 */
#region Using Directives

using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

public partial class EbayPictureView : UserControl, IViewFor<EbayPictureViewModel>
{
    public EbayPictureView()
    {
        InitializeComponent();
    }
}
