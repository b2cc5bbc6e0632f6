/*
 * Wraps the hub client for the authorisation check, the channel list and the seller reload,
 * running each blocking call on the thread pool. The reload compares the hub's sellers with the
 * seller ids of all SCX shops, deleted ones included. For each unknown seller it inserts a
 * dbo.tShop row and then the matching SCX.tShop row, and it returns the shops created.
 */
using System.Threading;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Marketplace.Scx.Core.Clients;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>
    /// The channels and sellers of the SCX hub: the authorisation is checked at the hub; reloading the
    /// sellers creates a shop of the program (dbo.tShop, SCX.tShop) for each seller it does not know yet.
    /// </summary>
    public sealed class ScxVkvChannelService : IScxVkvChannelService
    {
        private readonly IScxHubClient _client;
        private readonly IScxAccountService _accountService;

        public ScxVkvChannelService(IScxHubClient client, IScxAccountService accountService)
        {
            _client = client;
            _accountService = accountService;
        }

        public Task CheckOAuthAuthorizationAsync()
            => Task.Run(() =>
            {
                var answer = _client.CheckAuthorization();
                if (answer != null)
                {
                    // A refusal reaches the caller as a faulted task rather than as a return
                    // value.
                    throw new ScxAuthentificationBaseException(answer);
                }
            });

        public Task<IEnumerable<IScxChannel>> GetAllChannelsAsync(IList<Exception> exceptions, CancellationToken cancellationToken = default)
            => Task.Run<IEnumerable<IScxChannel>>(() =>
            {
                // Errors are added to the caller's list instead of being thrown, and an empty
                // channel list is returned. When the list is null, the error is dropped.
                try
                {
                    return _client.GetChannels().Select(channel => new ScxChannel { Channel = channel.Channel, DisplayName = channel.DisplayName, AppId = channel.AppId }).ToList();
                }
                catch (Exception exception)
                {
                    exceptions?.Add(exception);
                    return Enumerable.Empty<IScxChannel>();
                }
            }, cancellationToken);

        /// <summary>The sellers that became new shops of the company.</summary>
        public Task<IEnumerable<IScxSellerShop>> ReloadSellerAsync(FirmaKey companyKey, CancellationToken cancellationToken = default)
            => Task.Run<IEnumerable<IScxSellerShop>>(() =>
            {
                // Deleted shops count as known, so a seller whose shop was deleted is not created
                // again.
                var known = _accountService.GetScxShops(true).Select(shop => shop.SellerId).ToList();
                var newShops = new List<IScxSellerShop>();
                foreach (var seller in _client.GetSellers().Where(seller => !known.Contains(seller.SellerId)))
                {
                    // Cancellation is checked before each seller. Shops created before the
                    // cancellation remain in the database.
                    cancellationToken.ThrowIfCancellationRequested();
                    // SCOPE_IDENTITY returns the kShop created by this insert, which then keys the
                    // SCX.tShop row. A null company key writes NULL.
                    var kShop = Sql.Scalar<int>("INSERT INTO dbo.tShop (cName, nAktiv, nTyp, kFirma) VALUES (@cName, @nAktiv, @nTyp, @kFirma); SELECT CAST(SCOPE_IDENTITY() AS int)",
                        new cylatroDBParameter("@cName", seller.Name), new cylatroDBParameter("@nAktiv", seller.Active),
                        new cylatroDBParameter("@nTyp", (int)DistributionType.SCX), new cylatroDBParameter("@kFirma", (object)companyKey?.kFirma ?? DBNull.Value));
                    Sql.Execute("INSERT INTO SCX.tShop (kShop, cSellerId, cChannel, nGeloescht) VALUES (@kShop, @cSellerId, @cChannel, 0)",
                        new cylatroDBParameter("@kShop", kShop), new cylatroDBParameter("@cSellerId", seller.SellerId), new cylatroDBParameter("@cChannel", seller.Channel));
                    // The returned shop carries the new key. Deleted stays false, matching the
                    // nGeloescht 0 that was inserted.
                    newShops.Add(new ScxSellerShop
                    {
                        Name = seller.Name,
                        Active = seller.Active,
                        Scx = new ScxShop { ShopId = new ShopKey(kShop), SellerId = seller.SellerId },
                    });
                }
                return newShops;
            }, cancellationToken);
    }
}
