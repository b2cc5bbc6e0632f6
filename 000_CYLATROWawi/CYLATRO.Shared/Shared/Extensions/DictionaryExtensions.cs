using System.Collections.ObjectModel;

namespace CYLATRO.Shared.Extensions
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Copies the items into a new read-only dictionary, so later changes of the source don't show.
        /// </summary>
        public static IReadOnlyDictionary<TKey, TValue> ToReadOnlyDictionary<TSource, TKey, TValue>(
            this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TValue> valueSelector)
        {
            return new ReadOnlyDictionary<TKey, TValue>(source.ToDictionary(keySelector, valueSelector));
        }
    }
}
