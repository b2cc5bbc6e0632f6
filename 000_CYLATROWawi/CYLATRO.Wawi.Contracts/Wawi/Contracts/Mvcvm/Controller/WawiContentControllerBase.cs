using System.ComponentModel;
using System.Runtime.CompilerServices;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Ioc.Interfaces;

namespace CYLATRO.Wawi.Contracts.Mvcvm.Controller
{
    /// <summary>
    /// Base of the program's content controllers. Initialising runs <see cref="OnInitialize"/> and then
    /// <see cref="OnInitializeAsync"/>, once; closing runs <see cref="OnClosing"/> and closes the child
    /// controllers; disposing disposes them.
    /// </summary>
    public abstract class WawiContentControllerBase<TViewModel> : IContentController<TViewModel>, INotifyPropertyChanged
    {
        private readonly List<IContentController> _childControllers = new();
        private TViewModel _viewModel;
        private bool _disposed;

        public event EventHandler RequestClose;

        public event PropertyChangedEventHandler PropertyChanged;

        public TViewModel ViewModel
        {
            get => _viewModel;
            protected set => SetField(ref _viewModel, value);
        }

        object IContentController.ViewModel => ViewModel;

        public bool IsInitialized { get; private set; }

        /// <summary>The asynchronous part of the initialisation, once it started.</summary>
        public Task Initialization { get; private set; }

        /// <summary>Runs <see cref="OnInitialize"/> and starts <see cref="OnInitializeAsync"/> (see <see cref="Initialization"/>).</summary>
        public void Initialize()
        {
            if (IsInitialized)
            {
                return;
            }

            IsInitialized = true;
            OnInitialize();
            Initialization = OnInitializeAsync();
        }

        public Task InitializeAsync()
        {
            Initialize();
            return Initialization;
        }

        public void Close()
        {
            OnClosing();
            foreach (var child in _childControllers)
            {
                child.Close();
            }
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual Task OnInitializeAsync() => Task.CompletedTask;

        protected virtual void OnClosing()
        {
        }

        /// <summary>A controller whose content is part of this one: it is closed and disposed with this controller.</summary>
        protected void AddChildController(IContentController childController)
        {
            _childControllers.Add(childController);
        }

        /// <summary>Asks the host of the content to close it.</summary>
        protected void RaiseRequestClose() => RequestClose?.Invoke(this, EventArgs.Empty);

        protected ITypeFactory GetTypeFactory() => ObjectExtensions.GetTypeFactory(this);

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>Disposes this controller (<see cref="Dispose(bool)"/>, which derived controllers override), then its child controllers.</summary>
        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            Dispose(true);
            foreach (var child in _childControllers)
            {
                child.Dispose();
            }
            _childControllers.Clear();
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
