using System.Collections.ObjectModel;

namespace CYLATRO.Framework.Core.Tools.Linq
{
    public static class ListExtensions
    {
        /// <summary>
        /// Adds the items that the list does not hold yet.
        /// </summary>
        public static void AddNewRange<T>(this List<T> list, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                if (!list.Contains(item))
                {
                    list.Add(item);
                }
            }
        }

        /// <summary>
        /// Adds the items to the collection, one after another.
        /// </summary>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}
