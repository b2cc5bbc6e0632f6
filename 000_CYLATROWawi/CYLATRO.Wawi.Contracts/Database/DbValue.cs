namespace CYLATRO.Database
{
    /// <summary>
    /// A named parameter value; the name is written as in the statement, with "@".
    /// </summary>
    public sealed class DbValue : IDbValue
    {
        private DbValue(string parameterName, object value)
        {
            ParameterName = parameterName.StartsWith("@") ? parameterName : "@" + parameterName;
            Value = value;
        }

        public string ParameterName { get; }

        public object Value { get; }

        public static IDbValue Create(string parameterName, object value) => new DbValue(parameterName, value);
    }
}
