/*
 * Code-behind for the exceptions view; it only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen
{
    public partial class LagerplatzAusnahmenView : UserControl
    {
        public LagerplatzAusnahmenView()
        {
            InitializeComponent();
        }
    }
}
