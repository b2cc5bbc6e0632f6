/*
 * Code-behind for the view bound to NewEdgeVersionViewModel; it only loads its XAML and adds no
 * logic of its own.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl
{
    using global::CYLATRO.Wawi.Contracts.Mvcvm.View;

    /// <summary>
    /// Interaction logic for NewEdgeVersionView.xaml
    /// </summary>
    public partial class NewEdgeVersionView : IViewFor<NewEdgeVersionViewModel>
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        public NewEdgeVersionView()
        {
            // Builds the elements declared in the XAML, so it must run before any named element is
            // used.
            InitializeComponent();
        }

        #endregion
    }
}
