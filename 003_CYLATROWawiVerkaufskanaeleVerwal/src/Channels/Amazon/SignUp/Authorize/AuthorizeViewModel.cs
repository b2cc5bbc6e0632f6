/*
 * Holds the authorization dialog's state: the account, the seller name, the platform list and the
 * selected platform, each raising change notifications through SetField. Initialize copies the
 * account's seller name and selects the platform whose marketplace id matches the one on the
 * account's platform.
 */
using System.Linq;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.Authorize;

internal class AuthorizeViewModel : ViewModelBase
{
    private AmazonPlattformDataSource _amazonPlattformDataSource;
    private IAmazonPlattform _selectedAmazonPlattform;
    private string _sellerName;
    private IAmazonAccount _amazonAccount;

    public void Initialize()
    {
        // Without an account nothing is prefilled, and SellerName and SelectedAmazonPlattform keep
        // their current values.
        if(AmazonAccount is null)
            return;
        
        SellerName = AmazonAccount.SellerName;
        // Expects AmazonPlattformDataSource to be assigned and the account's platform to be
        // non-null. If no entry matches, the selection stays null and the authorize command
        // remains disabled.
        SelectedAmazonPlattform = AmazonPlattformDataSource.FirstOrDefault(x =>
            x.MarketPlaceId == AmazonAccount.AmazonPlattform.MarketPlaceId);
    }

    public AmazonPlattformDataSource AmazonPlattformDataSource
    {
        get => _amazonPlattformDataSource;
        internal set => SetField(ref _amazonPlattformDataSource, value);
    }

    public IAmazonPlattform SelectedAmazonPlattform
    {
        get => _selectedAmazonPlattform;
        set => SetField(ref _selectedAmazonPlattform, value);
    }

    public string SellerName
    {
        get => _sellerName;
        set => SetField(ref _sellerName, value);
    }

    public IAmazonAccount AmazonAccount
    {
        get => _amazonAccount;
        set => SetField(ref _amazonAccount, value);
    }
}
