using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// Base of the view models of the older screens.
    /// </summary>
    public abstract class DeprecatedViewModelBase : ObservableObject, IDeprecatedViewModel
    {
    }
}
