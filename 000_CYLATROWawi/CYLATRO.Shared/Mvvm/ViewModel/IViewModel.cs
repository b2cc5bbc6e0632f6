using System.ComponentModel;

namespace CYLATRO.Mvvm.ViewModel
{
    /// <summary>
    /// A view model of the list-based editors.
    /// </summary>
    public interface IViewModel : INotifyPropertyChanged
    {
    }
}
