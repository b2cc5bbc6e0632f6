namespace CYLATRO.Database
{
    /// <summary>
    /// A named value for a parameter of a statement.
    /// </summary>
    public interface IDbValue
    {
        string ParameterName { get; }

        object Value { get; }
    }
}
