/*
 * Backs the SCX sign-up view with one browser control view model, created with the instance and
 * never replaced since the property is get-only.
 */
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX
{
    internal sealed class SCXAccountSignUpViewModel : DeprecatedViewModelBase
    {
        public SCXAccountSignUpViewModel()
        {
        }

        public BrowserControlViewModel BrowserControlViewModel { get; } = new BrowserControlViewModel();
    }
}
