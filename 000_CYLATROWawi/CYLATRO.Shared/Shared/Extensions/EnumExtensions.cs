using System.Reflection;

namespace CYLATRO.Shared.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The attribute of the given type on the enum member's field, or null when the member has none.
        /// </summary>
        public static TAttribute GetFieldInformation<TAttribute>(this Enum value) where TAttribute : Attribute
            => value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();

        /// <summary>
        /// Throws for an enum value that a switch does not handle.
        /// </summary>
        public static void ThrowValueNotHandledException(this Enum value, string name)
            => throw new ArgumentOutOfRangeException(name, value, $"{value.GetType().Name}.{value} wird nicht behandelt.");
    }
}
