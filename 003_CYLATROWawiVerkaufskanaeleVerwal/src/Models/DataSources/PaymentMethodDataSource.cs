/*
 * Lists the payment methods that the selector gateway reports as available, as key/label pairs in
 * the gateway's own order. It overrides the empty item with the shared empty payment method and
 * sets AddEmptyItemToList to false. The gateway must be non-null at construction.
 */
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources
{
    internal sealed class PaymentMethodDataSource : BasisDatenDataSource<KeyNameViewData<ZahlungsartKey>>
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

        internal PaymentMethodDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
        {
            CodeGuard.ArgumentNotNull(commonSelectorDataGateway, nameof(commonSelectorDataGateway));

            _commonSelectorDataGateway = commonSelectorDataGateway;
        }

        protected override IEnumerable<KeyNameViewData<ZahlungsartKey>> OnFetchData()
        {
            // Unlike the language and country sources, no OrderBy is applied here, so the display
            // order is exactly what GetAvailableZahlungsarten yields.
            return _commonSelectorDataGateway.GetAvailableZahlungsarten()
                                             .Select(zahlungsart => new KeyNameViewData<ZahlungsartKey>(zahlungsart.Key, zahlungsart.Bezeichnung));
        }

        public override KeyNameViewData<ZahlungsartKey> EmptyItem => EmptyViewData.EmptyPaymentMethod;

        public override bool AddEmptyItemToList => false;
    }
}
