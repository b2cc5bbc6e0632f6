using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace CYLATRO.Framework.Core.Tools
{
    /// <summary>
    /// Texts of enum values: the description ([Description]) and the display name ([Display], read
    /// from its resources); a value without one gives its own name.
    /// </summary>
    public static class EnumHelper
    {
        public static string GetEnumDescription(this Enum value)
            => Field(value)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();

        public static IReadOnlyList<string> GetEnumDescriptions(Type enumType)
            => Enum.GetValues(enumType).Cast<Enum>().Select(GetEnumDescription).ToList();

        /// <summary>The value whose description (or name) is the text.</summary>
        public static T GetEnumFromDescription<T>(string description) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                if (GetEnumDescription(value) == description)
                {
                    return value;
                }
            }

            throw new ArgumentException($"{typeof(T).Name} has no value with the description \"{description}\".", nameof(description));
        }

        public static string GetEnumDisplayname(this Enum value)
            => Field(value)?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? GetEnumDescription(value);

        private static FieldInfo Field(Enum value) => value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
    }
}
