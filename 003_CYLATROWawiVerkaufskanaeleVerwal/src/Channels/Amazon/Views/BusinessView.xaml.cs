using CYLATRO.Wawi.Style.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for BusinessView.xaml
/// </summary>
public partial class BusinessView : CylatroUserControl
{
    /// <summary>
    /// Base class must match the XAML root, CylatroUserControl, or the build fails.
    /// </summary>
    public BusinessView()
    {
        InitializeComponent();
    }
}
