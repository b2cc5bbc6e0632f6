using CYLATRO.Wawi.Contracts.Mvcvm.View;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountList
{
    /// <summary>
    /// Interaktionslogik für VerwaltungListeView.xaml
    /// </summary>
    public partial class VerwaltungListeView : UserControl, IViewFor<VerwaltungListeViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VerwaltungListeView" /> class.
        /// </summary>
        public VerwaltungListeView()
        {
            // The XAML binds the grid, through its IEnumerableDataSource, to ListViewModel.DataSource of the data context.
            InitializeComponent();
        }
    }
}
