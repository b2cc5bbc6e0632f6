using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for ConnectionView.xaml
/// </summary>
public partial class ConnectionView : UserControl
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ConnectionView" /> class.
    /// </summary>
    public ConnectionView()
    {
        // Loads the XAML markup; the base class must match its UserControl root element.
        InitializeComponent();
    }
}
