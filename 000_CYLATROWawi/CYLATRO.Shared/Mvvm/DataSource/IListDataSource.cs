namespace CYLATRO.Mvvm.DataSource
{
    /// <summary>
    /// A data source whose items can also be changed by its users.
    /// </summary>
    public interface IListDataSource<T> : IDataSource<T>
    {
        int Count { get; }

        T this[int index] { get; }

        void Add(T item);

        void AddRange(IEnumerable<T> items);

        bool Remove(T item);

        void Clear();
    }
}
