/*
 * Lets code outside the view model's class hierarchy pass a property name to the inherited,
 * protected-level RaisePropertyChanged.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels
{
    using CYLATRO.Mvvm.ViewModels;

    internal abstract class VerwaltungViewModelBase : DeprecatedViewModelBase
    {
        public void UpdateProperty(string propertyName) => base.RaisePropertyChanged(propertyName);
    }
}
