/*
 * Code-behind for the reports user control; it loads its XAML and opens clicked hyperlinks in the
 * shell's default handler.
 */
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views
{
    public partial class BerichteView : UserControl
    {
        public BerichteView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // With UseShellExecute set, the shell resolves the URL to its registered handler
            // instead of trying to start it as an executable.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
        }
    }
}
