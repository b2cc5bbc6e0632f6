using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.ListView.Contracts.TableListView
{
    /// <summary>
    /// The controller of a list of table rows.
    /// </summary>
    public interface ITableListViewController<T> : IContentController<ITableListViewModel<T>>
    {
        IDataSource<T> DataSource { get; set; }

        Task LoadListViewLayoutForCurrentUserAsync(ListViewLayoutKey layoutKey);
    }
}
