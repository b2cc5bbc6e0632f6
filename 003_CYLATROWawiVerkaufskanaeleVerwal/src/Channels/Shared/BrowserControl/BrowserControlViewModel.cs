namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl
{
    #region Using Directives

    using CYLATRO.Mvvm.Command;
    using CYLATRO.Mvvm.ViewModels;
    using CYLATRO.Wawi.Style.Controls.Browser;

    #endregion

    /// <summary>
    /// Represents a browser control view model
    /// </summary>
    internal sealed class BrowserControlViewModel : DeprecatedViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing field for SignUpUrl. It is set internally, and SetField raises the change
        /// notification.
        /// </summary>
        private string _signUpUrl;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the web view available command
        /// </summary>
        public ICommand<WebView2AvailableEventArgs> WebView2AvailableChangedCommand { get; internal set; }

        /// <summary>
        /// Gets or sets the url to the sign up url
        /// </summary>
        public string SignUpUrl
        {
            get => _signUpUrl;
            // Only code in this assembly may change the URL. The bound browser is notified through
            // SetField.
            internal set => SetField(ref _signUpUrl, value);
        }

        #endregion
    }
}
