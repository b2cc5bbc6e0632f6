/*
 * Code-behind for the feature view; it only loads its XAML content.
 */
using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views.Grid;

public partial class FeatureView : UserControl
{
	public FeatureView()
	{
		InitializeComponent();
	}
}
