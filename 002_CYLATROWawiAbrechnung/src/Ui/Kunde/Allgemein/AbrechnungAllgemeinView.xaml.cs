using System.Windows.Controls;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein
{
    /// <summary>
    /// Interaction logic for AbrechnungAllgemeinView
    /// </summary>
    public partial class AbrechnungAllgemeinView : UserControl
    {
        /// <inheritdoc />
        public AbrechnungAllgemeinView()
        {
            InitializeComponent();
        }
    }
}
