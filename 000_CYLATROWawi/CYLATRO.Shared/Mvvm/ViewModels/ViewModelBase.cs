using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// Base of the view models: saving asks <see cref="OnSaveAsync"/>, and a successful save or a cancel
    /// asks the view to close (<see cref="RequestClose"/>).
    /// </summary>
    public abstract class ViewModelBase : ObservableObject, IViewModel
    {
        private bool _isInitialized;

        /// <summary>The view should close; the argument tells whether the view model was saved.</summary>
        public event EventHandler<bool> RequestClose;

        public bool IsInitialized
        {
            get => _isInitialized;
            protected set => SetField(ref _isInitialized, value);
        }

        public virtual bool HasErrors => false;

        public Task<bool> SaveAsync(CancellationToken cancellationToken = default) => OnSaveAsync(cancellationToken);

        public virtual async Task SaveAndCloseAsync(CancellationToken cancellationToken = default)
        {
            if (await OnSaveAsync(cancellationToken).ConfigureAwait(true) && !cancellationToken.IsCancellationRequested)
            {
                RequestClose?.Invoke(this, true);
            }
        }

        public virtual async Task CancelAndCloseAsync(CancellationToken cancellationToken = default)
        {
            await OnCancelAsync(cancellationToken).ConfigureAwait(true);
            RequestClose?.Invoke(this, false);
        }

        protected virtual Task<bool> OnSaveAsync(CancellationToken cancellationToken) => Task.FromResult(true);

        protected virtual Task OnCancelAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    }
}
