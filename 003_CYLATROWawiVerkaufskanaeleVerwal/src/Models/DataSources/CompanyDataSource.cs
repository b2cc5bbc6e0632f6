/*
 * Lists the available companies sorted by name; as a singleton, the first load is kept in the
 * shared cache and reused by every instance of this type until ClearCache removes it.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

internal sealed class CompanyDataSource : BasisDatenDataSource<KeyNameViewData<FirmaKey>>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

    internal CompanyDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
    {
        CodeGuard.ArgumentNotNull(commonSelectorDataGateway, nameof(commonSelectorDataGateway));
        _commonSelectorDataGateway = commonSelectorDataGateway;
    }

    public override KeyNameViewData<FirmaKey> EmptyItem => EmptyViewData.EmptyCompany;
    
    public override string EmptyText => EmptyViewData.EmptyCompany.Name;
    
    public override bool IsSingleton => true;
    
    /// <summary>
    /// EmptyCompany is never put in the list; it serves only as EmptyItem and as the source of
    /// EmptyText.
    /// </summary>
    public override bool AddEmptyItemToList => false;

    protected override IEnumerable<KeyNameViewData<FirmaKey>> OnFetchData()
    {
        return _commonSelectorDataGateway.GetAvailableFirmen()
           .Select(company => new KeyNameViewData<FirmaKey>(company.Key, company.Name))
           .OrderBy(viewData => viewData.Name);
    }
}
