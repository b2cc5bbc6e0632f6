namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for VcsView.xaml
/// </summary>
public partial class VcsView
{
    /// <summary>
    /// Builds the view from its XAML, which holds only the start date editor named VCSStartdatum.
    /// </summary>
    public VcsView()
    {
        InitializeComponent();
    }
}
