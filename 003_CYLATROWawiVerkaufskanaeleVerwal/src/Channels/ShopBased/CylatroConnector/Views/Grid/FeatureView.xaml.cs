using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views.Grid;

public partial class FeatureView : UserControl
{
	/// <summary>
	/// The markup for this class is in FeatureGridView.xaml, linked by x:Class.
	/// </summary>
	public FeatureView()
	{
		InitializeComponent();
	}
}
