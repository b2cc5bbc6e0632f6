using System.ComponentModel.DataAnnotations.Schema;

namespace cylatroDatabase
{
    /// <summary>
    /// Base of the row classes: besides its properties, a row read from the database keeps every
    /// column value by name, so values of columns without a property can still be read.
    /// </summary>
    public abstract class cylatroObject
    {
        private readonly Dictionary<string, object> _values = new(StringComparer.OrdinalIgnoreCase);

        /// <summary>Whether the row was read from or written into the database.</summary>
        [NotMapped]
        public bool FilledFromDB { get; internal set; }

        internal void SetValue(string column, object value)
        {
            _values[column] = value is DBNull ? null : value;
            FilledFromDB = true;
        }

        /// <summary>The value of the column (null for NULL), or the type's default when the row has no such column.</summary>
        public object GetValue(string column, Type type)
        {
            return _values.TryGetValue(column, out var value)
                ? CYLATRO.Database.EntityMap.Convert(value, type)
                : type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        public decimal GetDecimalOrDefault(string column, decimal defaultValue)
        {
            return _values.TryGetValue(column, out var value) && value != null
                ? (decimal)CYLATRO.Database.EntityMap.Convert(value, typeof(decimal))
                : defaultValue;
        }
    }
}
