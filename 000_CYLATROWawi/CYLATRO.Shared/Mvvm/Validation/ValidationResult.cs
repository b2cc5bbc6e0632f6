namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// The outcome of a validation: valid without errors, else in error with the errors found.
    /// </summary>
    public class ValidationResult
    {
        public ValidationResult(IEnumerable<PropertyError> errors)
        {
            Errors = (errors ?? Enumerable.Empty<PropertyError>()).ToList();
        }

        /// <summary>A result with one error (not bound to a property) per invalid input message.</summary>
        public ValidationResult(IEnumerable<string> invalidInputs)
            : this((invalidInputs ?? Enumerable.Empty<string>()).Select(message => new PropertyError(string.Empty, message)))
        {
        }

        public IReadOnlyList<PropertyError> Errors { get; }

        public ValidationState ValidationState => Errors.Count == 0 ? ValidationState.Valid : ValidationState.Error;

        public static ValidationResult Empty() => new ValidationResult(Enumerable.Empty<PropertyError>());
    }
}
