namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// The kind of a validation result, the most severe first (sorting puts it ahead).
    /// </summary>
    public enum ValidationResultType
    {
        Error,
        Warning,
        Hint,
        Undefined,
    }
}
