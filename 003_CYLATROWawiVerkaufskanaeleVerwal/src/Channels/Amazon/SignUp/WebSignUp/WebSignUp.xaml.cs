/*
 * Shows an Amazon sign-up page in an embedded browser inside a dialog. SetData on the dialog
 * controller first fills the header texts, then hands the URL to the content controller, which
 * stores it on the browser view model. When the browser reports that WebView2 is unavailable, the
 * content controller raises a close request and then shows a message about a newer Edge version.
 * The dialog controller answers a content close request by confirming with Ok.
 */
using System.Windows;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Style.Controls.Browser;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.WebSignUp;

public partial class WebSignUp : IViewFor<WebSignUpViewModel>
{
    public WebSignUp()
    {
        InitializeComponent();
    }
}

internal sealed class WebSignUpController : WawiContentControllerBase<WebSignUpViewModel>
{
    private readonly AmazonMessageWindowService _amazonMessageWindowService;
    public WebSignUpController(AmazonMessageWindowService amazonMessageWindowService)
    {
        CodeGuard.ArgumentNotNull(amazonMessageWindowService);
        _amazonMessageWindowService = amazonMessageWindowService;
        ViewModel = new WebSignUpViewModel();
        // Wires the browser's availability notifications to this controller as soon as the view
        // model exists.
        ViewModel.BrowserControlViewModel.WebView2AvailableChangedCommand = new DelegateCommand<WebView2AvailableEventArgs>(OnWebView2AvailableChanged);
    }

    internal void SetAmazonUrl(string url)
    {
        ViewModel.BrowserControlViewModel.SignUpUrl = url;
    }

    private void OnWebView2AvailableChanged(WebView2AvailableEventArgs eventArgs)
    {
        // A true NewValue means WebView2 is available, so nothing happens.
        if (eventArgs.NewValue) return;
        RaiseRequestClose();
        // The stored sign-up URL is still read after the close request and passed to the message.
        _amazonMessageWindowService.ShowNewEdgeVersionMessage(ViewModel.BrowserControlViewModel.SignUpUrl);
    }
}

internal sealed class WebSignUpDialogController : DialogController<WebSignUpController>, ILocalizable
{
    public WebSignUpDialogController(WebSignUpController dialogContentController) : base(dialogContentController)
    {
    }

    internal void SetData(string signUpUrl)
    {
        CodeGuard.ArgumentNotNull(signUpUrl);
        // Header texts are set before the URL reaches the browser view model.
        InitializeLocalizations();
        DialogContentController.SetAmazonUrl(signUpUrl);
    }

    protected override void OnContentRequestClose()
    {
        base.OnContentRequestClose();
        // Confirms with a null value and the Ok option, so a close from the content counts as Ok.
        ConfirmDialogWith(null, DialogConfirmationOptions.Ok);
    }
    
    /// <summary>
    /// Builds new settings on each read: an 1100 by 800 default size with a 500 by 350 minimum.
    /// </summary>
    public WindowSettings DefaultWindowSettings => new WindowSettings()
        .WithTitle(Properties.VerkaufswegeResources.Amazon_WebSignUp_Title)
        .WithSize(new Size(1100, 800))
        .WithMinSize(new Size(500, 350));

    public void InitializeLocalizations()
    {
        HeaderInformation.Title = Properties.VerkaufswegeResources.Amazon_WebSignUp_Title;
        HeaderInformation.SubTitle = Properties.VerkaufswegeResources.Amazon_WebSignUp_SubTitle;
        // The Uri constructor throws if the resource string is not a valid URI.
        HeaderInformation.DocumentationLink = new Uri(Properties.VerkaufswegeResources.Amazon_WebSignUp_DocumantationLink);
    }
}

internal sealed class WebSignUpViewModel : ViewModelBase
{
    public WebSignUpViewModel()
    {
    }

    /// <summary>
    /// Get-only and created once per view model, so the controllers always set the URL and command
    /// on the same instance.
    /// </summary>
    public BrowserControlViewModel BrowserControlViewModel { get; } = new BrowserControlViewModel();
}
