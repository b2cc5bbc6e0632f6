using System.Collections.ObjectModel;

namespace CYLATRO.Shared.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>The item as a sequence of one.</summary>
        public static IEnumerable<T> Yield<T>(this T item)
        {
            yield return item;
        }

        public static bool IsEmpty<T>(this IEnumerable<T> source) => !source.Any();

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>Runs the action for each item and hands the items on.</summary>
        public static IEnumerable<T> Do<T>(this IEnumerable<T> source, Action<T> action)
        {
            var items = source.ToList();
            items.ForEach(action);
            return items;
        }

        /// <summary>Cuts the sequence into sets of at most <paramref name="size"/> items.</summary>
        public static IEnumerable<IList<T>> InSetsOf<T>(this IEnumerable<T> source, int size)
        {
            var set = new List<T>(size);
            foreach (var item in source)
            {
                set.Add(item);
                if (set.Count == size)
                {
                    yield return set;
                    set = new List<T>(size);
                }
            }

            if (set.Count > 0)
            {
                yield return set;
            }
        }

        /// <summary>Whether both hold the same items as often, in any order (null equals only null).</summary>
        public static bool SequenceEqualWithoutOrder<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            if (first == null || second == null)
            {
                return first == null && second == null;
            }

            var firstList = first.ToList();
            var secondList = second.ToList();
            return firstList.Count == secondList.Count
                   && firstList.GroupBy(item => item).All(group => secondList.Count(item => Equals(item, group.Key)) == group.Count());
        }

        /// <summary>The first item, or a new empty one when there is none.</summary>
        public static T FirstOrEmpty<T>(this IEnumerable<T> source) where T : new()
            => source.Any() ? source.First() : new T();

        /// <summary>
        /// Copies the items into a read-only collection, so later changes of the source don't show.
        /// </summary>
        public static IReadOnlyCollection<T> ToReadOnly<T>(this IEnumerable<T> source) => new ReadOnlyCollection<T>(source.ToList());

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                collection.Add(item);
            }
        }

        public static void RemoveRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                collection.Remove(item);
            }
        }
    }
}
