using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace CYLATRO.Shared.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>The display name ([Display], else [Description], else the name) of the enum member with the given name.</summary>
        public static string GetValueDisplayName<TEnum>(this string value) where TEnum : Enum
        {
            FieldInfo field = typeof(TEnum).GetField(value, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                return value;
            }

            return field.GetCustomAttribute<DisplayAttribute>()?.GetName()
                ?? field.GetCustomAttribute<DescriptionAttribute>()?.Description
                ?? value;
        }

        public static IEnumerable<TEnum> GetAllEnumValues<TEnum>() where TEnum : Enum
            => Enum.GetValues(typeof(TEnum)).Cast<TEnum>();

        public static TAttribute GetFieldInformation<TAttribute>(this Enum value) where TAttribute : Attribute
            => value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();

        /// <summary>
        /// Throws for an enum value that a switch does not handle.
        /// </summary>
        public static void ThrowValueNotHandledException(this Enum value, string name)
            => throw new ArgumentOutOfRangeException(name, value, $"{value.GetType().Name}.{value} wird nicht behandelt.");
    }
}
