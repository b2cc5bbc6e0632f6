using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>What the program's data knows about a web shop: its customers, orders and links.</summary>
    public sealed class ShopAccountService : IShopAccountService
    {
        public int GetCountCustomerIds(ShopKey shopKey, KundenGruppeKey kundenGruppeKey)
            => Sql.Scalar<int>("SELECT COUNT(*) FROM dbo.tKunde WHERE kShop = @kShop AND kKundenGruppe = @kKundenGruppe",
                new cylatroDBParameter("@kShop", shopKey.kShop), new cylatroDBParameter("@kKundenGruppe", kundenGruppeKey.kKundenGruppe));

        public bool AnyInetBestellungen(ShopKey shopKey)
            => Sql.Scalar<int>("SELECT COUNT(*) FROM dbo.tInetBestellung WHERE kShop = @kShop", new cylatroDBParameter("@kShop", shopKey.kShop)) > 0;

        /// <summary>
        /// Deletes the shop's links to articles and categories and forgets its licence key, in the database
        /// and in the account the program holds (so that its next save doesn't write the key back).
        /// </summary>
        public void ResetShop(ShopKey shopKey)
        {
            Sql.Execute("DELETE FROM dbo.tArtikelShop WHERE kShop = @kShop; DELETE FROM dbo.tKategorieShop WHERE kShop = @kShop; " +
                        "UPDATE dbo.tShop SET cAPIKey = NULL WHERE kShop = @kShop", new cylatroDBParameter("@kShop", shopKey.kShop));
            this.GetDependencyResolver().GetInstance<IShopAccountFactory>().OfType<ShopAccount>()
                .FirstOrDefault(account => account.Id == shopKey.kShop)?.AcceptValue("cAPIKey", null);
        }
    }
}
