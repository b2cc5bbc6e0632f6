/*
 * Lists the available customer groups by name for a selector, loaded once into the shared cache
 * since IsSingleton is true, and reused by every instance of this type until ClearCache removes
 * the entry.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

public class CustomerGroupDataSource : BasisDatenDataSource<KeyNameViewData<KundenGruppeKey>>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

    /// <summary>
    /// Internal constructor on a public class: only code in this assembly can create instances, and
    /// a null gateway is rejected by CodeGuard.
    /// </summary>
    internal CustomerGroupDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
    {
        CodeGuard.ArgumentNotNull(commonSelectorDataGateway, nameof(commonSelectorDataGateway));
        _commonSelectorDataGateway = commonSelectorDataGateway;
    }

    public override string EmptyText => VerwaltungResources.CustomerGroupDataSource_EmptyText;

    public override KeyNameViewData<KundenGruppeKey> EmptyItem => EmptyViewData.EmptyCustomerGroup;

    /// <summary>
    /// EmptyCustomerGroup only backs EmptyItem; with this false, GetData never inserts it.
    /// </summary>
    public override bool AddEmptyItemToList => false;

    public override bool IsSingleton => true;

    protected override IEnumerable<KeyNameViewData<KundenGruppeKey>> OnFetchData()
    {
        return _commonSelectorDataGateway.GetAvailableKundenGruppen()
            .Select(customerGroup => new KeyNameViewData<KundenGruppeKey>(customerGroup.KundenGruppeKey, customerGroup.Name))
            .OrderBy(viewData => viewData.Name);
    }
}
