using System.ComponentModel;

namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// A view model of the older screens: it only tells about changed properties.
    /// </summary>
    public interface IDeprecatedViewModel : INotifyPropertyChanged
    {
    }
}
