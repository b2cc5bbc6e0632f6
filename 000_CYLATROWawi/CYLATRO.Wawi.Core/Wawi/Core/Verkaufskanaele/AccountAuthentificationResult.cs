/*
 * Collects validation messages into three separate lists by severity, each exposed as an
 * enumeration with a flag that tells whether it has entries. The add methods return the same
 * instance so calls can be chained; for example, AddError(a, b).AddWarning(c, d) leaves one error
 * and one warning.
 */
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>The messages of validating or authenticating accounts, by severity.</summary>
    public sealed class AccountAuthentificationResult : IAccountAuthentificationResult
    {
        private readonly List<IValidationMessage> _errors = new();
        private readonly List<IValidationMessage> _warnings = new();
        private readonly List<IValidationMessage> _informations = new();

        /// <summary>
        /// The live lists are handed out, not copies, so later additions show up in an enumeration
        /// taken earlier.
        /// </summary>
        public IEnumerable<IValidationMessage> Errors => _errors;
        public IEnumerable<IValidationMessage> Warnings => _warnings;
        public IEnumerable<IValidationMessage> Informations => _informations;
        public bool HasErrors => _errors.Count > 0;
        public bool HasWarnings => _warnings.Count > 0;
        public bool HasInformations => _informations.Count > 0;

        public AccountAuthentificationResult AddError(string title, string message)
        {
            // Messages keep their insertion order, and duplicates are kept.
            _errors.Add(new ValidationMessage(title, message));
            return this;
        }

        public AccountAuthentificationResult AddWarning(string title, string message)
        {
            _warnings.Add(new ValidationMessage(title, message));
            return this;
        }

        public AccountAuthentificationResult AddInformation(string title, string message)
        {
            _informations.Add(new ValidationMessage(title, message));
            return this;
        }
    }
}
