using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// Opens windows for view models.
    /// </summary>
    public interface IWindowService
    {
        /// <summary>Starts a window for a new view model of the given type (built by the container).</summary>
        IWindowBuilder<TViewModel> Builder<TViewModel>() where TViewModel : IViewModel;
    }
}
