using System.Linq;
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;

public partial class VouchersEditorView : UserControl, IViewFor<VouchersEditorViewModel>
{
	/// <summary>
	/// InitializeComponent loads the markup; without it the control shows nothing.
	/// </summary>
	public VouchersEditorView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The revoke command takes the chosen users as a list (none chosen: an empty list).
	/// </summary>
	private void OnBenutzerSelectionChanged(object sender, SelectionChangedEventArgs e)
		=> BerechtigungEntziehenButton.CommandParameter = e.AddedItems.OfType<BenutzerViewModel>().ToList();
}
