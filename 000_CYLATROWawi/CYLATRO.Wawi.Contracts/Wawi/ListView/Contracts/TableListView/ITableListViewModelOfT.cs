namespace CYLATRO.Wawi.ListView.Contracts.TableListView
{
    /// <summary>
    /// A list of table rows; its columns come from the row class's <see cref="TableListViewColumnAttribute"/>s.
    /// </summary>
    public interface ITableListViewModel<T> : IListViewModel<T>, ITableListViewModel
    {
    }
}
