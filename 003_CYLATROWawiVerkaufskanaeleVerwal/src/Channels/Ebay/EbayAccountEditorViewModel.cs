/*
 * View model for the eBay account editor. The controller sets the commands, the company source and
 * the site list once. Only the site list goes through SetField, so only replacing it raises a
 * change notification for the view.
 */
#nullable enable
#region Using Directives

using System.Windows.Input;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

internal class EbayAccountEditorViewModel : VerwaltungAccountViewModelBase<IEbayAccount>
{
    public ICommand? AuthentificationCommand { get; internal set; }
    public ICommand? OpenSprachverwaltungCommand { get; internal set;  }
    public CompanyDataSource? CompanyDataSource { get; internal set; }

    private IListViewModel<EbayUserSiteViewData>? _ebayUserSiteViewModel;
    public IListViewModel<EbayUserSiteViewData>? EbayUserSiteViewModel
    {
        get => _ebayUserSiteViewModel;
        internal set => SetField(ref _ebayUserSiteViewModel, value);
    }
}
