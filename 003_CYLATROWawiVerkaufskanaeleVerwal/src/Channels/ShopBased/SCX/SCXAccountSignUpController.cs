/*
 * Hosts the SCX sign-up page in an embedded browser: the controller builds its own view model,
 * SetScxUrl supplies the page address, and a command on the browser view model reports WebView2
 * availability. When WebView2 is reported unavailable, the view is closed and a message about a
 * newer Edge version is shown that carries the sign-up URL.
 */
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Style.Controls.Browser;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;

internal sealed class SCXAccountSignUpController : WawiContentControllerBase<SCXAccountSignUpViewModel>
{
    private readonly ScxMessageWindowService _scxMessageWindowService;

    public SCXAccountSignUpController(IScxAccountService accountService,
        ScxMessageWindowService scxMessageWindowService)
    {
        accountService.ArgumentNotNull();
        scxMessageWindowService.ArgumentNotNull();

        _scxMessageWindowService = scxMessageWindowService;

        ViewModel = new SCXAccountSignUpViewModel();

        ViewModel.BrowserControlViewModel.WebView2AvailableChangedCommand = new DelegateCommand<WebView2AvailableEventArgs>(OnWebView2AvailableChanged);
    }

    internal void SetScxUrl(string url)
    {
        ViewModel.BrowserControlViewModel.SignUpUrl = url;
    }

    private void OnWebView2AvailableChanged(WebView2AvailableEventArgs eventArgs)
    {
        // Only a change to unavailable acts here; becoming available needs nothing, and the URL is
        // read from the view model even after the close request.
        if (!eventArgs.NewValue)
        {
            RaiseRequestClose();
            _scxMessageWindowService.ShowNewEdgeVersionMessage(ViewModel.BrowserControlViewModel.SignUpUrl);
        }
    }
}
