namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// Argument checks at the start of a method.
    /// </summary>
    public static class CodeGuard
    {
        public static void ArgumentNotNull(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        public static void ArgumentNotNullOrEmpty(string argument, string argumentName)
        {
            ArgumentNotNull(argument, argumentName);
            if (argument.Length == 0)
            {
                throw new ArgumentException("The value must not be empty.", argumentName);
            }
        }
    }
}
