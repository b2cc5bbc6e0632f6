/*
 * Code-behind for the rules view; it only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln
{
    public partial class LagerkostenRegelnView : UserControl
    {
        public LagerkostenRegelnView()
        {
            InitializeComponent();
        }
    }
}
