/*
 * Runs the eBay account editor. The constructor registers two data sources: a company source that
 * refreshes on initialization, and a site source that refreshes whenever the account is reloaded.
 * It also adds the picture controller as a child. CreateViewModel puts the commands and sources
 * into the view model. When the selected account changes, a missing company key is replaced by the
 * key of the company source's empty item before the base handling runs. After a save, the picture
 * dialog opens once for each newly added account.
 */
#nullable enable

#region Using Directives

using System.Threading;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Database;
using CYLATRO.Database.Repositories.Dbo;
using CYLATRO.Keys;
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

internal class EbayAccountEditorController : AccountEditorControllerBase<EbayAccountEditorViewModel, IEbayAccount, IEbayAccountFactory>
{
    /// <summary>
    /// Kept so the picture dialog can be opened for new accounts after a save; the constructor also
    /// registers it as a child controller.
    /// </summary>
    private readonly EbayPictureController _ebayPictureController;
    private readonly CompanyDataSource _companyDataSource;
    private readonly EbayUserSiteDataSource _ebayUserSiteDataSource;
    private readonly SprachenRepository _sprachenRepository;
    private readonly IEbayAccountCoreConnector _ebayAccountCoreConnector;

    public EbayAccountEditorController
    (IEbayAccountFactory accountFactory,
     ICommonSelectorDataGateway commonSelectorDataGateway,
     EbayPictureController ebayPictureController,
     VerwaltungMessageWindowService messageWindowService,
     IEbayAccountCoreConnector ebayAccountCoreConnector)
        : base(DistributionType.Ebay, accountFactory, messageWindowService)
    {
        // This class creates the repository, so it is released in OnDisposing.
        _sprachenRepository = new SprachenRepository(cylatroDatabase.DB.ConnectionFactory);

        _companyDataSource = AssignDataSource(new CompanyDataSource(commonSelectorDataGateway), WhenDataSourceShouldRefresh.OnInitializeAsync);
        // The lambda reads ViewModel on each call, so every refresh sees the account that is
        // current at that moment, not one captured at construction.
        _ebayUserSiteDataSource = AssignDataSource(new EbayUserSiteDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

        _ebayPictureController = ebayPictureController;
        _ebayAccountCoreConnector = ebayAccountCoreConnector;
        AddChildController(ebayPictureController);
    }

    protected override EbayAccountEditorViewModel CreateViewModel()
    {
        return new EbayAccountEditorViewModel
        {
            AuthentificationCommand = new DelegateCommand(ExecuteAuthentification, CanExecuteAuthentification),
            OpenSprachverwaltungCommand = new DelegateCommand(OpenSprachverwaltung),
            CompanyDataSource = _companyDataSource,
            EbayUserSiteViewModel = AssignListViewModel<EbayUserSiteViewData>(_ebayUserSiteDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleEbayPlattformen)
        };
    }

    internal void OpenSprachverwaltung()
    {
        _ebayAccountCoreConnector.OpenSiteLanguageMappingEditor();
    }

    protected override string GetDeleteMessage()
    {
        var account = ViewModel.CurrentAccount;
        // Placeholder 0 takes the account name and placeholder 1 takes the eBay login name.
        return string.Format(VerkaufswegeResources.EbayAccountEditorController_DeleteAccount_Konto_0___1__Löschen, account.AccountName, account.EbayLoginName);
    }

    protected override string GetDeleteTitle()
    {
        return VerkaufswegeResources.EbayAccountEditorController_DeleteAccount_Caption;
    }

    public override void OnStartup()
    {
    }

    protected override Task OnCurrentAccountChangedAsync(IEbayAccount oldAccount, IEbayAccount newAccount, CancellationToken cancellationToken = default)
    {
        // A null new account or a cancelled token skips both the company default and the base
        // handling.
        if (newAccount == null || cancellationToken.IsCancellationRequested) return Task.CompletedTask;

        if (newAccount.CompanyKey!.IsNullOrNew())
        {
            // Falling back to the empty item keeps the company selector bound to an entry the
            // source contains.
            newAccount.CompanyKey = _companyDataSource.EmptyItem.Key;
        }

        return base.OnCurrentAccountChangedAsync(oldAccount, newAccount, cancellationToken);
    }

    protected override void OnSaveCompleted(IVerkaufskanalChangeSet<IEbayAccount> changeSet)
    {
        // An empty change set ends here, so no dialog opens.
        if (changeSet.IsEmpty()) return;

        // Only added accounts get the picture dialog; changed accounts do not.
        foreach (var account in changeSet.AddedItems)
        {
            _ebayPictureController.ShowDialog(account);
        }
    }

    protected override void OnDisposing()
    {
        // Base disposal runs first, then the repository created by this class is released.
        base.OnDisposing();
        
        _sprachenRepository.Dispose();
    }
}
