/*
 * Builds B2B assignment view entries for each Amazon platform whose key matches the current
 * account's platform key. The account is not stored here but obtained through a function handed to
 * the base class, and this class holds the platform and customer group sources. Each fetch filters
 * the platform source by key and wraps every match with the account and the customer group source.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources
{
    /// <summary>
    /// Data source that creates <see cref="AmazonB2BAssignmentViewData"/> for each available <see cref="IAmazonPlattform"/>
    /// that corresponds to the current <see cref="IAmazonAccount"/>.
    /// </summary>
    internal sealed class AmazonPlattformB2BDataSource : SimpleAccountDataSource<IAmazonAccount, AmazonB2BAssignmentViewData>
    {
        private readonly AmazonPlattformDataSource _amazonPlattformDataSource;
        private readonly CustomerGroupDataSource _customerGroupDataSource;

        /// <summary>
        /// Wraps the fixed account in a lambda so both constructors end up on the function-based
        /// path.
        /// </summary>
        internal AmazonPlattformB2BDataSource(IAmazonAccount account, AmazonPlattformDataSource amazonPlattformDataSource, CustomerGroupDataSource customerGroupDataSource)
            : this(() => account, amazonPlattformDataSource, customerGroupDataSource)
        {
        }

        internal AmazonPlattformB2BDataSource(
            System.Func<IAmazonAccount> getAccountFunction,
            AmazonPlattformDataSource amazonPlattformDataSource,
            CustomerGroupDataSource customerGroupDataSource) : base(getAccountFunction)
        {
            // Null sources are rejected before they are stored.
            amazonPlattformDataSource.ArgumentNotNull(nameof(amazonPlattformDataSource));
            customerGroupDataSource.ArgumentNotNull(nameof(customerGroupDataSource));

            _amazonPlattformDataSource = amazonPlattformDataSource;
            _customerGroupDataSource = customerGroupDataSource;
        }

        protected override IEnumerable<AmazonB2BAssignmentViewData> OnFetchData()
        {
            // The key is read once per fetch; without a current account it is null and is compared
            // as null.
            var currentPlattform = CurrentAccount?.PlattformKey;
            // The LINQ query is deferred, so the filtering and the reading of CurrentAccount for
            // each entry happen only when the result is enumerated.
            return _amazonPlattformDataSource
                .Where(plattform => plattform.PlattformKey.Equals(currentPlattform))
                .Select(plattform => new AmazonB2BAssignmentViewData(plattform, CurrentAccount, _customerGroupDataSource));
        }
    }
}
