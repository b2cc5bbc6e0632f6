using System.Reflection;

namespace CYLATRO.Shared.Extensions
{
    public static class PropertyInfoExtensions
    {
        /// <summary>
        /// Reads a value from the property's attribute of the given type, or gives the default when the property has none.
        /// </summary>
        public static TValue GetCustomAttributeValueOrDefault<TAttribute, TValue>(
            this PropertyInfo propertyInfo, Func<TAttribute, TValue> valueSelector, TValue defaultValue)
            where TAttribute : Attribute
        {
            var attribute = propertyInfo?.GetCustomAttribute<TAttribute>();
            return attribute == null ? defaultValue : valueSelector(attribute);
        }
    }
}
