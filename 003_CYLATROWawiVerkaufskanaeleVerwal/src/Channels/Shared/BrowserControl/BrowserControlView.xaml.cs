namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl
{
    using global::CYLATRO.Wawi.Contracts.Mvcvm.View;
    using global::CYLATRO.Wawi.Style.Controls.Browser;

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

            // The view model's command learns when the browser loses (or regains) WebView2; a
            // browser built after WebView2 was found missing starts without it and reports no
            // change, so that state is handed on once the view is loaded.
            Browser.WebView2AvailableChanged += (sender, eventArgs) => OnWebView2AvailableChanged(eventArgs);
            Loaded += (sender, eventArgs) =>
            {
                if (!BrowserControl.GetWebView2Available())
                {
                    OnWebView2AvailableChanged(new WebView2AvailableEventArgs(false));
                }
            };
        }

        #endregion

        private void OnWebView2AvailableChanged(WebView2AvailableEventArgs eventArgs)
        {
            if (DataContext is BrowserControlViewModel { WebView2AvailableChangedCommand: { } command } && command.CanExecute(eventArgs))
            {
                command.Execute(eventArgs);
            }
        }
    }
}
