using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.ListView.Contracts.TableListView;

namespace CYLATRO.Wawi.Core.ListView
{
    /// <summary>
    /// The column layouts of the lists, per user and layout key, for the time the program runs.
    /// </summary>
    public class ListViewLayoutStore
    {
        private readonly Dictionary<(int Benutzer, ListViewLayoutKey Key), IReadOnlyList<(string Property, bool IsVisible, int DisplayIndex, double Width)>> _layouts = new();

        public void Save(int kBenutzer, ListViewLayoutKey key, IEnumerable<TableListViewColumn> columns)
        {
            lock (_layouts)
            {
                _layouts[(kBenutzer, key)] = columns.Select(column => (column.PropertyName, column.IsVisible, column.DisplayIndex, column.Width)).ToList();
            }
        }

        /// <summary>Applies the saved layout to the columns; without one they keep the row class's layout.</summary>
        public void Apply(int kBenutzer, ListViewLayoutKey key, IEnumerable<TableListViewColumn> columns)
        {
            IReadOnlyList<(string Property, bool IsVisible, int DisplayIndex, double Width)> layout;
            lock (_layouts)
            {
                if (!_layouts.TryGetValue((kBenutzer, key), out layout))
                {
                    return;
                }
            }

            foreach (var column in columns)
            {
                foreach (var saved in layout.Where(saved => saved.Property == column.PropertyName))
                {
                    column.IsVisible = saved.IsVisible;
                    column.DisplayIndex = saved.DisplayIndex;
                    column.Width = saved.Width;
                }
            }
        }
    }
}
