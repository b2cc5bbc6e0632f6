using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// Sets up a window for a view model and shows it.
    /// </summary>
    public interface IWindowBuilder<TViewModel> where TViewModel : IViewModel
    {
        /// <summary>Runs on the new view model before the window shows.</summary>
        IWindowBuilder<TViewModel> InitFunc(Action<TViewModel> init);

        IWindowBuilder<TViewModel> WithSettings(WindowSettings settings);

        /// <summary>Shows the window modally; the result tells whether the view model was saved.</summary>
        WindowResult<TViewModel> ShowModal();
    }
}
