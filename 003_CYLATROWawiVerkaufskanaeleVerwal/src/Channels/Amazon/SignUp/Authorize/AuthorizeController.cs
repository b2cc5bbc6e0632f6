/*
 * Content controller for the Amazon authorization dialog. It owns a new AuthorizeViewModel, takes
 * the account to authorize, and reads back the entered seller name and the chosen marketplace.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.Authorize;

internal sealed class AuthorizeController
    : WawiContentControllerBase<AuthorizeViewModel>
{
    public AuthorizeController()
    {
        ViewModel = new AuthorizeViewModel();
    }
    
    /// <summary>
    /// Set this before initialization, because the view model's Initialize prefills nothing without
    /// an account.
    /// </summary>
    public void SetAmazonAccount(IAmazonAccount amazonAccount)
    {
        ViewModel.AmazonAccount = amazonAccount;
    }

    public string GetSellerName()
    {
        return ViewModel.SellerName;
    }

    public string GetMarketplaceId()
    {
        // Requires a selected platform. The dialog enables its authorize button only when one is
        // set.
        return ViewModel.SelectedAmazonPlattform.MarketPlaceId;
    }

    protected override void OnInitialize()
    {
        ViewModel.Initialize();
    }
}
