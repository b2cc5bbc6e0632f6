/*
 * Code-behind for the assignment view; it only loads its XAML content.
 */
using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views;

public partial class AssignmentView : UserControl
{
	public AssignmentView()
	{
		InitializeComponent();
	}
}
