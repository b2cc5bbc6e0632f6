using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for GeneralView.xaml
/// </summary>
public partial class GeneralView : UserControl
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="GeneralView" /> class.
    /// </summary>
    public GeneralView()
    {
        // Builds the control from GeneralView.xaml; must run before anything touches its content.
        InitializeComponent();
    }
}
