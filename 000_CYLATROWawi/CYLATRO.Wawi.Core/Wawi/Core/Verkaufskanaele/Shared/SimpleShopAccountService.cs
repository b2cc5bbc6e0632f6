/*
 * Reads the key and name of each dbo.tShop row of the CylatroShop type into SimpleShopAccount
 * objects.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Shared
{
    /// <summary>The web shop accounts of the program by key and name (dbo.tShop).</summary>
    public sealed class SimpleShopAccountService : ISimpleShopAccountService
    {
        /// <summary>
        /// Task.Run moves the synchronous query onto the thread pool, and ToList builds the list
        /// inside that task, so the caller gets finished objects rather than a deferred query.
        /// </summary>
        public Task<IEnumerable<ISimpleShopAccount>> GetAccountsAsync()
            => Task.Run(() => (IEnumerable<ISimpleShopAccount>)Sql.Rows("SELECT kShop, cName FROM dbo.tShop WHERE nTyp = @nTyp",
                    new cylatroDBParameter("@nTyp", (int)DistributionType.CylatroShop))
                .Rows.Cast<DataRow>().Select(row => new SimpleShopAccount(new ShopKey(row.Field<int>("kShop")), row.Field<string>("cName"))).ToList());
    }
}
