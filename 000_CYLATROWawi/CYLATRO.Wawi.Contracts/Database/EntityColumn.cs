using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace CYLATRO.Database
{
    /// <summary>
    /// A property of a row class and the column it maps to.
    /// </summary>
    internal sealed class EntityColumn
    {
        public EntityColumn(PropertyInfo property)
        {
            Property = property;
            Name = property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
        }

        public PropertyInfo Property { get; }

        public string Name { get; }

        public object GetValue(object entity) => Property.GetValue(entity);

        public void SetValue(object entity, object value) => Property.SetValue(entity, EntityMap.Convert(value, Property.PropertyType));
    }
}
