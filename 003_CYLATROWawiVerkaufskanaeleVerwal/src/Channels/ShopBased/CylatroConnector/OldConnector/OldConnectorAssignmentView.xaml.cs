/*
 * Code-behind for the WPF user control that shows OldConnectorAssignmentViewModel. It only loads
 * its XAML and declares, through IViewFor, which view model it displays.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector
{
    using System.Windows.Controls;
    using CYLATRO.Wawi.Contracts.Mvcvm.View;

    /// <summary>Interaction logic for OldConnectorAssignmentView.xaml</summary>
    public partial class OldConnectorAssignmentView : UserControl, IViewFor<OldConnectorAssignmentViewModel>
    {
        #region constructors

        public OldConnectorAssignmentView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
