/*
 * Code-behind that loads the editor's XAML and, through IViewFor, declares
 * ConnectorAccountEditorViewModel as the view model it displays.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using System.Windows.Controls;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.Views;

public partial class ConnectorAccountEditorView : UserControl, IViewFor<ConnectorAccountEditorViewModel>
{
	public ConnectorAccountEditorView()
	{
		InitializeComponent();
	}
}
