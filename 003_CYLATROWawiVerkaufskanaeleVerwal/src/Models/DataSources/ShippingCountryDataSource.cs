/*
 * Provides delivery countries as pairs of ISO code and display name, taken from every country the
 * selector gateway returns and sorted by name. It supplies a resource string as EmptyText and the
 * shared empty delivery country as EmptyItem. It turns AddEmptyItemToList off and reports
 * IsSingleton as true.
 */
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources
{
    internal sealed class ShippingCountryDataSource : BasisDatenDataSource<KeyNameViewData<string>>
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

        internal ShippingCountryDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
        {
            CodeGuard.ArgumentNotNull(commonSelectorDataGateway, nameof(commonSelectorDataGateway));

            _commonSelectorDataGateway = commonSelectorDataGateway;
        }

        protected override IEnumerable<KeyNameViewData<string>> OnFetchData()
        {
            // Keys are raw ISO strings rather than a typed key, so consumers identify a country by
            // that code; the name sort is deferred until enumeration.
            return _commonSelectorDataGateway.GetAllLaender()
                                             .Select(dto => new KeyNameViewData<string>(dto.Iso, dto.Name))
                                             .OrderBy(viewData => viewData.Name);
        }

        public override string EmptyText => VerwaltungResources.ShippingCountryDataSource_EmptyText;

        public override bool IsSingleton => true;

        public override KeyNameViewData<string> EmptyItem => EmptyViewData.EmptyDeliveryCountry;

        public override bool AddEmptyItemToList => false;
    }
}
