using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Mvvm.DataSource
{
    /// <summary>
    /// A source of list data that can be loaded again.
    /// </summary>
    public interface IDataSource
    {
        event EventHandler DataRefreshing;

        event EventHandler DataRefreshed;

        void RefreshData();

        Task RefreshDataAsync(CancellationToken cancellationToken = default);
    }
}
