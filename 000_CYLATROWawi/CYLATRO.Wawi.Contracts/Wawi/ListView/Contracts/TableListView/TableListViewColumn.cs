using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace CYLATRO.Wawi.ListView.Contracts.TableListView
{
    /// <summary>
    /// A column of a table list, read from a property of the row class: its caption ([Display]), its
    /// database column ([Column]) and how it shows (<see cref="TableListViewColumnAttribute"/>).
    /// </summary>
    public sealed class TableListViewColumn
    {
        private TableListViewColumn(PropertyInfo property, TableListViewColumnAttribute settings)
        {
            PropertyName = property.Name;
            ColumnName = property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
            Caption = property.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? property.Name;
            IsVisible = settings.IsVisible;
            IsSelectable = settings.IsSelectable;
            DisplayIndex = settings.DisplayIndex;
            Width = settings.Width;
        }

        public string PropertyName { get; }

        public string ColumnName { get; }

        public string Caption { get; }

        public bool IsVisible { get; set; }

        public bool IsSelectable { get; }

        public int DisplayIndex { get; set; }

        public double Width { get; set; }

        /// <summary>The columns of the row class, by position.</summary>
        public static IReadOnlyList<TableListViewColumn> Of(Type rowType)
            => rowType.GetProperties()
                .Select(property => (property, settings: property.GetCustomAttribute<TableListViewColumnAttribute>()))
                .Where(column => column.settings != null)
                .Select(column => new TableListViewColumn(column.property, column.settings))
                .OrderBy(column => column.DisplayIndex)
                .ToList();
    }
}
