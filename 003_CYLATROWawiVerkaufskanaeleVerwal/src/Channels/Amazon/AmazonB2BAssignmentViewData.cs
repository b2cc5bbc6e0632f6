/*
 * Wraps an Amazon account and its platform as one change-tracked row for assigning a B2B customer
 * group. The row exposes the platform's name, the account's customer group key and the data source
 * of selectable groups. The key is written straight through to the account.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.ChangeTracking;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon
{
    public sealed class AmazonB2BAssignmentViewData : ChangeTrackableBase
    {
        private readonly IAmazonAccount _account;
        private readonly IAmazonPlattform _plattform;

        internal AmazonB2BAssignmentViewData(IAmazonPlattform plattform, IAmazonAccount account, CustomerGroupDataSource customerGroupDataSource)
        {
            plattform.ArgumentNotNull(nameof(plattform));
            account.ArgumentNotNull(nameof(account));
            customerGroupDataSource.ArgumentNotNull(nameof(customerGroupDataSource));

            _account = account;
            CustomerGroupDataSource = customerGroupDataSource;
            _plattform = plattform;
        }

        public string PlattformName => _plattform.PlattformBezeichnung;

        public KundenGruppeKey CustomerGroupKey
        {
            get => _account.CustomerGroupKey;
            // The new key is stored only when the account's platform key equals this row's;
            // otherwise the lambda writes the account's current key back. For example, an account
            // on platform A shown in a row for platform B keeps its group.
            set => Set(customerGroupKey => _account.CustomerGroupKey = _account.PlattformKey == PlattformKey ? customerGroupKey : _account.CustomerGroupKey, _account.CustomerGroupKey, value);
        }

        public CustomerGroupDataSource CustomerGroupDataSource { get; }

        internal PlattformKey PlattformKey => _plattform.PlattformKey;
    }
}
