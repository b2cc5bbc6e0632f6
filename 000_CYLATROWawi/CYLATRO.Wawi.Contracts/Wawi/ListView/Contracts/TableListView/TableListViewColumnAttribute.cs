namespace CYLATRO.Wawi.ListView.Contracts.TableListView
{
    /// <summary>
    /// How a property shows as column of a table list: visible at first, may the user show it, its
    /// position and width (NaN: automatic).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TableListViewColumnAttribute : Attribute
    {
        public TableListViewColumnAttribute(bool isVisible, bool isSelectable, int displayIndex = int.MaxValue, double width = double.NaN)
        {
            IsVisible = isVisible;
            IsSelectable = isSelectable;
            DisplayIndex = displayIndex;
            Width = width;
        }

        public bool IsVisible { get; }

        public bool IsSelectable { get; }

        public int DisplayIndex { get; }

        public double Width { get; }
    }
}
