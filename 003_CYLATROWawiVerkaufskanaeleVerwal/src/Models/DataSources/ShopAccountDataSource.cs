/*
 * Lists shop accounts from the simple account service as pairs of shop key and account name, in
 * the order the service returns them, with no sorting. The service must be non-null at
 * construction.
 */
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources
{
    internal sealed class ShopAccountDataSource : BasisDatenDataSource<KeyNameViewData<ShopKey>>
    {
        private readonly ISimpleShopAccountService _simpleShopAccountService;

        internal ShopAccountDataSource(ISimpleShopAccountService simpleShopAccountService)
        {
            CodeGuard.ArgumentNotNull(simpleShopAccountService, nameof(simpleShopAccountService));

            _simpleShopAccountService = simpleShopAccountService;
        }

        protected override IEnumerable<KeyNameViewData<ShopKey>> OnFetchData()
        {
            // The asynchronous account load is completed through RunSync before projection,
            // because OnFetchData has to return a plain sequence.
            return _simpleShopAccountService.GetAccountsAsync()
                                            .RunSync()
                                            .Select(model => new KeyNameViewData<ShopKey>(model.ShopKey, model.AccountName));
        }
    }
}
