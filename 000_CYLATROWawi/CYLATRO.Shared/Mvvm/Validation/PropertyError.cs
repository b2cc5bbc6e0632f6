namespace CYLATRO.Mvvm.Validation
{
    /// <summary>
    /// A validation error of one property (an empty name: of the whole object).
    /// </summary>
    public class PropertyError
    {
        public PropertyError(string propertyName, string error)
        {
            PropertyName = propertyName;
            Error = error;
        }

        public string PropertyName { get; }

        public string Error { get; }

        public static implicit operator string(PropertyError propertyError) => propertyError?.Error;

        public override string ToString() => Error;
    }
}
