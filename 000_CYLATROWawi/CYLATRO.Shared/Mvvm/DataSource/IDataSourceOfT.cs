namespace CYLATRO.Mvvm.DataSource
{
    /// <summary>
    /// A source of list data of one item type.
    /// </summary>
    public interface IDataSource<out T> : IDataSource, IEnumerable<T>
    {
        IReadOnlyList<T> All();
    }
}
