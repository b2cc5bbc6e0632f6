namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// Hands out all current validation results of an object at once.
    /// </summary>
    public interface IValidationResultProvider
    {
        IEnumerable<IValidationResult> GetValidationResults();
    }
}
