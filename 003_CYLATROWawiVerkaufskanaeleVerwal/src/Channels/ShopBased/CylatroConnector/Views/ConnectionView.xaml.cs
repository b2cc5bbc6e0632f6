/*
 * Code-behind for the connection view; it only loads its XAML content.
 */
using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views;

public partial class ConnectionView : UserControl
{
	public ConnectionView()
	{
		InitializeComponent();
	}
}
