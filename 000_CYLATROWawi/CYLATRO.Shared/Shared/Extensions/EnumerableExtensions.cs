namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// Helpers over sequences.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>The item as a sequence of one.</summary>
        public static IEnumerable<T> Yield<T>(this T item)
        {
            yield return item;
        }

        public static bool IsEmpty<T>(this IEnumerable<T> source)
        {
            return !source.Any();
        }

        /// <summary>The items in consecutive sets of at most <paramref name="size"/> items.</summary>
        public static IEnumerable<List<T>> InSetsOf<T>(this IEnumerable<T> source, int size)
        {
            var set = new List<T>(size);
            foreach (T item in source)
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

        /// <summary>Both sequences hold the same items as often, in any order (null equals null only).</summary>
        public static bool SequenceEqualWithoutOrder<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            if (first is null || second is null)
            {
                return first is null && second is null;
            }

            var counts = new Dictionary<T, int>();
            int nulls = 0;
            foreach (T item in first)
            {
                if (item is null)
                {
                    nulls++;
                    continue;
                }

                counts[item] = counts.TryGetValue(item, out int count) ? count + 1 : 1;
            }

            foreach (T item in second)
            {
                if (item is null)
                {
                    nulls--;
                    continue;
                }

                if (!counts.TryGetValue(item, out int count) || count == 0)
                {
                    return false;
                }

                counts[item] = count - 1;
            }

            return nulls == 0 && counts.Values.All(count => count == 0);
        }

        public static void RemoveRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
            {
                collection.Remove(item);
            }
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }

        /// <summary>Runs the action on each item as the sequence is enumerated.</summary>
        public static IEnumerable<T> Do<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
                yield return item;
            }
        }
    }
}
