/*
 * Connects a TaxrateViewData data source to its list view model through ViewModelDataSource,
 * adding no behaviour of its own.
 */
#region Using Directives
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.ViewData;
#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;

internal class TaxrateViewModelDataSource : ViewModelDataSource<TaxrateViewData>
{
    /// <summary>
    /// Both arguments are handed unchanged to the base constructor, with no checks here.
    /// </summary>
    public TaxrateViewModelDataSource(
        IVerkaufskanalDataSource<TaxrateViewData> dataSource,
        IListViewModel<TaxrateViewData> listViewModel)
        : base(dataSource, listViewModel)
    {
    }
}
