namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl
{
    #region Using Directives

    using System;
    using System.Windows.Input;

    using CYLATRO.Wawi.Contracts.Windows;
    using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased;
    using CYLATRO.Wawi.Verkaufskanaele.Properties;

    #endregion

    /// <summary>
    /// Represents the view model used for the new edge version view
    /// </summary>
    internal class NewEdgeVersionViewModel : VerwaltungViewModelBase
    {
        #region Fields

        /// <summary>
        /// Backing field for SignUpUrl. It stays null until the owner assigns a sign-up page.
        /// </summary>
        private Uri _signUpUrl;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the url of the edge page
        /// </summary>
        public Uri EdgeBrowserUri { get; } = new(VerkaufswegeResources.NewEdgeVersionView_Message_Edge_Aktualisieren_Url);

        /// <summary>
        /// Gets or sets the url to the marketplace sign up page
        /// </summary>
        public Uri SignUpUrl { get => _signUpUrl; set => SetField(ref _signUpUrl, value); }

        /// <summary>
        /// Gets the command to open the url to the edge browser page
        /// </summary>
        public ICommand OpenEdgeUrlCommand { get; } = new NavigateToUrlCommand();

        /// <summary>
        /// Gets the command to open the url to the marketplace sign up page
        /// </summary>
        public ICommand OpenSignUpUrlCommand { get; } = new NavigateToUrlCommand();

        #endregion
    }
}
