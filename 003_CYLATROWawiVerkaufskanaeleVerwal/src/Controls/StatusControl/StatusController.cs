/*
 * Changes the status line by writing all four values of its StatusViewModel through one private
 * Set. Reset clears the text and uses MessageBoxIcon.None, and SetInformation shows text without a
 * link.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Controls.StatusControl
{
    using System;
    using CYLATRO.Wawi.Contracts.Windows.MessageBox;

    /// <summary>
    /// Sets the status line of an older account editor; each call replaces what was shown before.
    /// </summary>
    internal class StatusController
    {
        public StatusViewModel ViewModel { get; } = new StatusViewModel();

        public void Reset()
        {
            Set(null, MessageBoxIcon.None, null, null);
        }

        public void SetInformation(string information)
        {
            Set(information, MessageBoxIcon.Information, null, null);
        }

        /// <summary>
        /// This is the only call that attaches a link and its label.
        /// </summary>
        public void SetWarning(string warning, Uri uri, string uriLabel)
        {
            Set(warning, MessageBoxIcon.Warning, uri, uriLabel);
        }

        /// <summary>
        /// Sets all four values every time, so a link from an earlier warning does not remain under
        /// a later message.
        /// </summary>
        private void Set(string content, MessageBoxIcon icon, Uri uri, string uriLabel)
        {
            ViewModel.Content = content;
            ViewModel.MessageBoxIcon = icon;
            ViewModel.Uri = uri;
            ViewModel.UriLabel = uriLabel;
        }
    }
}
