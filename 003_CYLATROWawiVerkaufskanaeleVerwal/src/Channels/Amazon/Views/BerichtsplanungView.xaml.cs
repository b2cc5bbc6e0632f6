/*
 * Code-behind for the report planning window: it loads its XAML, marks itself as the view for
 * BerichtsplanungViewModel, and passes clicked hyperlinks to the shell so they open in the default
 * handler.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Style.Controls;
using System.Diagnostics;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for BerichtsplanungView.xaml
/// </summary>
public partial class BerichtsplanungView : CylatroWindow, IViewFor<BerichtsplanungViewModel>
{
    public BerichtsplanungView()
    {
        this.InitializeComponent();
    }
    
    private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
    {
        Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true});
    }
}
