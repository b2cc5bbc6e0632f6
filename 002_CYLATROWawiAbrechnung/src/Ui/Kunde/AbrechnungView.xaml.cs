/*
 * Code-behind for the billing tab view; it only loads its XAML markup.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    internal partial class AbrechnungView : UserControl, IViewFor<AbrechnungViewModel>
    {
        public AbrechnungView()
        {
            InitializeComponent();
        }
    }
}
