/*
 * Code-behind for the general view; it only loads its XAML content.
 */
using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views;

public partial class GeneralView : UserControl
{
	public GeneralView()
	{
		InitializeComponent();
	}
}
