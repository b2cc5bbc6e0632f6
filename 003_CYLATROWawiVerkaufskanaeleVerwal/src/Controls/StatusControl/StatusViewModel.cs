/*
 * Holds the status line as four bindable values: the text, its icon, an optional link and that
 * link's label. Each setter goes through SetField. The four values are set independently, which is
 * why StatusController always writes all of them together.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Controls.StatusControl
{
    using System;
    using CYLATRO.Mvvm.ViewModel;
    using CYLATRO.Wawi.Contracts.Windows.MessageBox;

    /// <summary>
    /// The status line of an older account editor: one text with its icon, and an optional link.
    /// </summary>
    internal class StatusViewModel : ViewModelBase
    {
        private string _content;
        private MessageBoxIcon _messageBoxIcon;
        private Uri _uri;
        private string _uriLabel;

        public string Content
        {
            get { return _content; }
            set { SetField(ref _content, value); }
        }

        public MessageBoxIcon MessageBoxIcon
        {
            get { return _messageBoxIcon; }
            set { SetField(ref _messageBoxIcon, value); }
        }

        /// <summary>
        /// Optional; StatusController sets it only for warnings and clears it with every other
        /// call.
        /// </summary>
        public Uri Uri
        {
            get { return _uri; }
            set { SetField(ref _uri, value); }
        }

        public string UriLabel
        {
            get { return _uriLabel; }
            set { SetField(ref _uriLabel, value); }
        }
    }
}
