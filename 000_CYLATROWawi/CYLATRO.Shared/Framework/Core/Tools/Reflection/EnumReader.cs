using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace CYLATRO.Framework.Core.Tools.Reflection
{
    /// <summary>
    /// Reads the values of an enum with their display names ([Display], else the member's name).
    /// </summary>
    public static class EnumReader
    {
        public static IReadOnlyList<EnumValue> GetValues<T>() where T : Enum
            => typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(field => new EnumValue(
                    Convert.ToInt32(field.GetValue(null)),
                    field.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? field.Name))
                .ToList();
    }
}
