/*
 * Display-name attribute whose text is read once, at construction, from a public static string
 * property of a resource type, found by property name.
 */
using System;
using System.ComponentModel;

namespace CYLATRO.Data.Contracts.Annotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(Type resourceType, string displayName)
            : base(GetDisplayNameFromResource(resourceType, displayName))
        { }

        private static string GetDisplayNameFromResource(Type resourceType, string displayName)
        {
            // If no public property has that name, prop is null and the display name becomes null.
            var prop = resourceType.GetProperty(displayName);
            return prop?.GetValue(resourceType).ToString();
        }
    }
}
