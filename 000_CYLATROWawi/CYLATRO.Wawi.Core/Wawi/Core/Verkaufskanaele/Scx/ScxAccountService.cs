/*
 * Reads the SCX shops from SCX.tShop and uses the hub client for update and sign-up pages and for
 * seller inventory reports. Hub calls need a seller id, which SellerId looks up from SCX.tShop
 * before each call. The async methods run the blocking client calls on the thread pool.
 */
using System.Data;
using System.Threading;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Marketplace.Scx.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>The SCX shops of the program (SCX.tShop), their pages at the hub and their seller inventory reports.</summary>
    public sealed class ScxAccountService : IScxAccountService
    {
        private readonly IScxHubClient _client;

        public ScxAccountService(IScxHubClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Deleted shops are filtered in memory after every row has been read. With includeDeleted
        /// set to true, all shops are returned.
        /// </summary>
        public IEnumerable<IScxShop> GetScxShops(bool includeDeleted)
            => Sql.Rows("SELECT kShop, cSellerId, nGeloescht FROM SCX.tShop").Rows.Cast<DataRow>()
                .Select(row => new ScxShop { ShopId = new ShopKey(row.Field<int>("kShop")), SellerId = row.Field<string>("cSellerId"), Deleted = row.Field<bool>("nGeloescht") })
                .Where(shop => includeDeleted || !shop.Deleted).ToList();

        /// <summary>
        /// The cancellation token only keeps the task from starting. A hub call that is already
        /// running is not interrupted.
        /// </summary>
        public Task<string> GetUpdateUrlAsync(ShopKey shopKey, CancellationToken cancellationToken = default)
            => Task.Run(() => _client.GetUpdateUrl(SellerId(shopKey)), cancellationToken);

        public Task<IScxSignUp> CreateSignUpUrlAsync(FirmaKey companyKey, string channel, CancellationToken cancellationToken = default)
            => Task.Run<IScxSignUp>(() => new ScxSignUp { SignUpUrl = _client.CreateSignUpUrl(channel) }, cancellationToken);

        public IEnumerable<DateTime> GetPendingSellerInventoryRequests(ShopKey shopKey)
            => Sql.Rows("SELECT dAngefordert FROM SCX.tSellerInventoryRequest WHERE kShop = @kShop AND nErledigt = 0", new cylatroDBParameter("@kShop", shopKey.kShop))
                .Rows.Cast<DataRow>().Select(row => row.Field<DateTime>("dAngefordert")).ToList();

        /// <summary>Requests the seller's inventory report at the hub and notes the request.</summary>
        public void CreateSellerInventoryReport(ShopKey shopKey)
        {
            // The hub request comes first, so a request that throws leaves no record. The record
            // gets the database server's time and nErledigt 0, which is the state
            // GetPendingSellerInventoryRequests lists.
            _client.RequestSellerInventoryReport(SellerId(shopKey));
            Sql.Execute("INSERT INTO SCX.tSellerInventoryRequest (kShop, dAngefordert, nErledigt) VALUES (@kShop, GETDATE(), 0)", new cylatroDBParameter("@kShop", shopKey.kShop));
        }

        private static string SellerId(ShopKey shopKey)
            => Sql.Scalar<string>("SELECT cSellerId FROM SCX.tShop WHERE kShop = @kShop", new cylatroDBParameter("@kShop", shopKey.kShop));
    }
}
