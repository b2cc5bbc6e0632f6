namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl
{
    using global::CYLATRO.Wawi.Contracts.Mvcvm.View;

    /// <summary>
    /// Interaction logic for BrowserControlView.xaml
    /// </summary>
    public partial class BrowserControlView : IViewFor<BrowserControlViewModel>
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        public BrowserControlView()
        {
            // Builds the XAML tree. The browser control and its bindings exist only after this
            // call.
            InitializeComponent();
        }

        #endregion
    }
}
