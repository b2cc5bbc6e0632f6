using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// Display names and values of enums: the name of the member's [Display] attribute (localized
    /// through its resource type), else its [Description], else the member name.
    /// </summary>
    public static class EnumExtensions
    {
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

        public static string GetDisplayName(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            return field?.GetCustomAttribute<DisplayAttribute>()?.GetName()
                ?? field?.GetCustomAttribute<DescriptionAttribute>()?.Description
                ?? value.ToString();
        }

        public static IEnumerable<TEnum> GetAllEnumValues<TEnum>() where TEnum : Enum
        {
            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>();
        }
    }
}
