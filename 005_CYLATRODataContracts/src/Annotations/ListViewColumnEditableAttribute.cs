/*
 * Property attribute, inherited by overrides, that carries a column name; a null name throws
 * ArgumentNullException, but an empty name is accepted.
 */
using System;

namespace CYLATRO.Data.Contracts.Annotations
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class ListViewColumnEditableAttribute : Attribute
    {
        public ListViewColumnEditableAttribute(string columnName)
        {
            this.ColumnName = columnName ?? throw new ArgumentNullException(nameof(columnName));
        }

        public string ColumnName { get; }
    }
}
