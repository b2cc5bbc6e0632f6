using System.ComponentModel;

namespace CYLATRO.Wawi.ListView.Contracts.Annotations
{
    /// <summary>
    /// The list sorts by this column at first, in the direction and with the rank (0 first) given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ListViewSortDirectionAttribute : Attribute
    {
        public ListViewSortDirectionAttribute(ListSortDirection direction, int sortIndex)
        {
            Direction = direction;
            SortIndex = sortIndex;
        }

        public ListSortDirection Direction { get; }

        public int SortIndex { get; }
    }
}
