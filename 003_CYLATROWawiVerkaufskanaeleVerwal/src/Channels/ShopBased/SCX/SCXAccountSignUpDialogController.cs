/*
 * Drives the dialog that hosts the SCX account sign-up content in either a new-account or an
 * update mode. The caller picks the mode with SetData or SetDataForUpdateAccount. Each stores the
 * display name and mode, fills the header texts, then passes the SCX URL to the content
 * controller. A close request from the content confirms the dialog with null data.
 */
using System;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX
{
    internal sealed class SCXAccountSignUpDialogController : DialogController<SCXAccountSignUpController>, ILocalizable
    {
        /// <summary>
        /// Inserted into the header subtitle format in both modes.
        /// </summary>
        private string _displayName;
        private bool _isUpdate;

        public SCXAccountSignUpDialogController(SCXAccountSignUpController dialogContentController)
            : base(dialogContentController)
        {
        }

        internal void SetData(string channel, string displayName, string scxUrl)
        {
            channel.ArgumentNotNull(nameof(channel));
            // A null, empty or whitespace display name falls back to the channel, so a blank name
            // with channel X puts X into the subtitle.
            _displayName = string.IsNullOrWhiteSpace(displayName) ? channel : displayName;
            _isUpdate = false;
            // Must follow the two assignments, because InitializeLocalizations reads _isUpdate and
            // _displayName to choose and fill the header.
            InitializeLocalizations();
            DialogContentController.SetScxUrl(scxUrl);
        }

        internal void SetDataForUpdateAccount(string displayName, string scxUrl)
        {
            _displayName = displayName;
            _isUpdate = true;
            InitializeLocalizations();
            DialogContentController.SetScxUrl(scxUrl);
        }

        protected override void OnContentRequestClose()
        {
            base.OnContentRequestClose();
            ConfirmDialogWith(null, DialogConfirmationOptions.CloseDialog, null);
        }

        public void InitializeLocalizations()
        {
            // Both modes use the sign-up documentation link; only title and subtitle differ.
            if (_isUpdate)
            {
                HeaderInformation.Title = VerkaufswegeResources.SCXAccountUpdateDialog_Title;
                HeaderInformation.SubTitle =
                    string.Format(VerkaufswegeResources.SCXAccountUpdateDialog_Subtitle, _displayName);
                HeaderInformation.DocumentationLink =
                    new Uri(VerkaufswegeResources.SCXAccountSignUpDialog_DocumentationLink);
            }
            else
            {
                HeaderInformation.Title = VerkaufswegeResources.SCXAccountSignUpDialog_Title;
                HeaderInformation.SubTitle =
                    string.Format(VerkaufswegeResources.SCXAccountSignUpDialog_Subtitle, _displayName);
                HeaderInformation.DocumentationLink =
                    new Uri(VerkaufswegeResources.SCXAccountSignUpDialog_DocumentationLink);
            }
        }
    }
}
