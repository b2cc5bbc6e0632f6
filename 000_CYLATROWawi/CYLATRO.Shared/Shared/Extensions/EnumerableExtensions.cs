using System.Collections.ObjectModel;

namespace CYLATRO.Shared.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// Copies the items into a read-only collection, so later changes of the source don't show.
        /// </summary>
        public static IReadOnlyCollection<T> ToReadOnly<T>(this IEnumerable<T> source) => new ReadOnlyCollection<T>(source.ToList());

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}
