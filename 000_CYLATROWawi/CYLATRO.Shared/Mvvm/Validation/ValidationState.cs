/*
 * The two states a ValidationResult reports: Valid without errors, else Error.
 */
namespace CYLATRO.Mvvm.Validation
{
    public enum ValidationState
    {
        Valid,
        Error,
    }
}
