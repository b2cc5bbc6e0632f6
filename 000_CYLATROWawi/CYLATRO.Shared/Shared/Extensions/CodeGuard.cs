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

        /// <summary>The argument as <typeparamref name="T"/> (null stays null); throws when it is of another type.</summary>
        public static T ArgumentMatchType<T>(this object argument, string argumentName = null)
        {
            if (argument is T typed)
            {
                return typed;
            }

            if (argument == null && default(T) == null)
            {
                return default;
            }

            throw new ArgumentException($"The value must be of type {typeof(T).Name}.", argumentName);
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
