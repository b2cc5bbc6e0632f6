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
    }
}
