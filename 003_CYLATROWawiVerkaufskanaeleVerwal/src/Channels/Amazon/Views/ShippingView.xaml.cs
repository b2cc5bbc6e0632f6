using System.Windows.Controls;
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for ShippingView.xaml
/// </summary>
public partial class ShippingView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ShippingView"/> class.
    /// </summary>
    public ShippingView()
    {
        // Named elements such as Versandgruppen stay null until this call creates them.
        InitializeComponent();
    }
}
