/*
 * Supplies active shipping methods as DeliveryMethodViewData sorted by name, cached per instance
 * rather than shared, since IsSingleton is false while UseCache stays true.
 */
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

public class DeliveryMethodDataSource : BasisDatenDataSource<DeliveryMethodViewData>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

    internal DeliveryMethodDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
    {
        CodeGuard.ArgumentNotNull(commonSelectorDataGateway, nameof(commonSelectorDataGateway));
        _commonSelectorDataGateway = commonSelectorDataGateway;
    }

    public override DeliveryMethodViewData EmptyItem => EmptyViewData.EmptyDeliveryMethod;
    
    public override bool IsSingleton => false;
    
    /// <summary>
    /// EmptyDeliveryMethod is not inserted, and EmptyText keeps the base empty string.
    /// </summary>
    public override bool AddEmptyItemToList => false;

    protected override IEnumerable<DeliveryMethodViewData> OnFetchData()
    {
        return _commonSelectorDataGateway.GetAvailableVersandarten()
            .Where(versandart => versandart.IstAktiv)
            .Select(dto =>
            {
                // Rewrites Bezeichnung on the gateway's DTO itself before wrapping it, so a blank
                // name reads as the resource fallback text; the assignment runs lazily when
                // GetData enumerates the sequence.
                dto.Bezeichnung = string.IsNullOrWhiteSpace(dto.Bezeichnung)
                    ? VerkaufswegeResources.DeliveryMethodDataSource_UnknownDeliveryMethod : dto.Bezeichnung;
                return new DeliveryMethodViewData(dto);
            })
            .OrderBy(viewData => viewData.Name);
    }
}
