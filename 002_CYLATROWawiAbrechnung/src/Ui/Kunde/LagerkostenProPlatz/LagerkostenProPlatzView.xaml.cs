/*
 * Code-behind for the per-location cost view; it only builds its XAML components.
 */
using System.Windows.Controls;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;

public partial class LagerkostenProPlatzView : UserControl
{
	public LagerkostenProPlatzView()
	{
		InitializeComponent();
	}
}
