/*
 * Property attribute that names a provider type for customizing a list view column; the
 * constructor rejects a null type with ArgumentNullException.
 */
using System;

namespace CYLATRO.Data.Contracts.Annotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ListViewColumnCustomizationAttribute : Attribute
    {
        public ListViewColumnCustomizationAttribute(Type customizationProvider)
        {
            this.CustomizationProvider = customizationProvider ?? throw new ArgumentNullException(nameof(customizationProvider));
        }

        public Type CustomizationProvider { get; }
    }
}
