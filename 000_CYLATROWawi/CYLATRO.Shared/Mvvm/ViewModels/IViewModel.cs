using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// A view model that can be saved or cancelled, and then asks its view to close.
    /// </summary>
    public interface IViewModel : INotifyPropertyChanged
    {
        bool IsInitialized { get; }

        bool HasErrors { get; }

        Task<bool> SaveAsync(CancellationToken cancellationToken = default);

        Task SaveAndCloseAsync(CancellationToken cancellationToken = default);

        Task CancelAndCloseAsync(CancellationToken cancellationToken = default);
    }
}
