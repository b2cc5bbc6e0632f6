/*
 * Code-behind for the currency grid; it only loads its XAML content.
 */
using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views.Grid;

public partial class CurrencyGridView : UserControl
{
	public CurrencyGridView()
	{
		InitializeComponent();
	}
}
