using CYLATRO.Wawi.Contracts.Windows.MessageBox;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>A message of the validation or authentication of an account.</summary>
    public sealed class ValidationMessage : IValidationMessage
    {
        public ValidationMessage(string title, string message, string autoHideKey = null)
        {
            Title = title;
            Message = message;
            AutoHideKey = autoHideKey;
        }

        public string Title { get; }
        public string Message { get; }
        public string AutoHideKey { get; }
    }
}
