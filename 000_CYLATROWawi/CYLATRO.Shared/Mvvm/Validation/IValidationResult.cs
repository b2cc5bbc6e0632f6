namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// One message of a validation with its kind.
    /// </summary>
    public interface IValidationResult
    {
        string Message { get; }

        ValidationResultType ValidationResultType { get; }

        bool HasErrors { get; }
    }
}
