using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Mvvm.ViewModel
{
    /// <summary>
    /// Base of the view models of the list-based editors: they tell their views about changed properties.
    /// </summary>
    public abstract class ViewModelBase : ObservableObject, IViewModel
    {
    }
}
