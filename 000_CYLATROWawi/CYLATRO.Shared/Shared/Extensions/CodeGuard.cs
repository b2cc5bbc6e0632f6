namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// Argument checks at the start of a method, also written as extensions (<c>value.ArgumentNotNull(nameof(value))</c>).
    /// </summary>
    public static class CodeGuard
    {
        public static void ArgumentNotNull(this object argument, string argumentName = null)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        public static void ArgumentNotNullOrEmpty(this string argument, string argumentName = null)
        {
            ArgumentNotNull(argument, argumentName);
            if (argument.Length == 0)
            {
                throw new ArgumentException("The value must not be empty.", argumentName);
            }
        }
    }
}
