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
}
