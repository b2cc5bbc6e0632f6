namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// The validation rules of a view model, asked property by property; the messages of all
    /// rules that fail are joined.
    /// </summary>
    public class PropertyValidator
    {
        private readonly object _validationObject;
        private readonly List<Func<string, string>> _rules = new List<Func<string, string>>();

        public PropertyValidator(object validationObject)
        {
            _validationObject = validationObject;
        }

        public void AddValidationRule<T>(ValidationRuleBase<T> validationRule)
        {
            _rules.Add(propertyName => validationRule.ValidateProperty((T)_validationObject, propertyName));
        }

        public string ValidateProperty(string propertyName)
        {
            return string.Join(Environment.NewLine, _rules.Select(rule => rule(propertyName)).Where(message => !string.IsNullOrEmpty(message)));
        }
    }
}
