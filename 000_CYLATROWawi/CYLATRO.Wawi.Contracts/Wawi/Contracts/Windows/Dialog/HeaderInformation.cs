using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// The head of a dialog: title, subtitle and the link to its documentation.
    /// </summary>
    public class HeaderInformation : ObservableObject
    {
        private string _title;
        private string _subTitle;
        private Uri _documentationLink;

        public string Title
        {
            get => _title;
            set => SetField(ref _title, value);
        }

        public string SubTitle
        {
            get => _subTitle;
            set => SetField(ref _subTitle, value);
        }

        public Uri DocumentationLink
        {
            get => _documentationLink;
            set => SetField(ref _documentationLink, value);
        }
    }
}
