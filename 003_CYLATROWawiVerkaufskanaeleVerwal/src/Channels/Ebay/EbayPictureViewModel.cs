/*
 * Holds the state of the eBay picture dialog: the account being edited, the data source of output
 * ways to choose from, and the output way that is chosen.
 */
#nullable enable

#region Using Directives

using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

internal sealed class EbayPictureViewModel : DeprecatedViewModelBase
{
    private IEbayAccount? _ebayAccount;
    public IEbayAccount? EbayAccount
    {
        get => _ebayAccount;
        internal set => SetField(ref _ebayAccount, value);
    }

    private ObservableDataSource<IOutputWayModel>? _outputWayDataSource;
    public ObservableDataSource<IOutputWayModel>? OutputWayDataSource
    {
        get => _outputWayDataSource;
        internal set => SetField(ref _outputWayDataSource, value);
    }

    private IOutputWayModel? _selectedOutputWay;
    public IOutputWayModel? SelectedOutputWay
    {
        get => _selectedOutputWay;
        // Unlike the other setters, this one is public, so the view can write the user's selection
        // back.
        set => SetField(ref _selectedOutputWay, value);
    }
}
