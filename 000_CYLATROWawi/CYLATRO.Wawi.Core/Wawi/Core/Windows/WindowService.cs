using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// Opens WPF windows for view models built by the program's container.
    /// </summary>
    public class WindowService : IWindowService
    {
        private readonly IDependencyResolver _resolver;

        public WindowService(IDependencyResolver resolver)
        {
            _resolver = resolver;
        }

        public IWindowBuilder<TViewModel> Builder<TViewModel>() where TViewModel : IViewModel
            => new WindowBuilder<TViewModel>(_resolver.GetInstance<TViewModel>());
    }
}
