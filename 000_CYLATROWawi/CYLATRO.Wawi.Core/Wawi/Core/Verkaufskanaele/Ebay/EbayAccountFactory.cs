/*
 * Loads, checks and saves eBay accounts through the shared account factory base, which is given
 * the distribution type and the eBay table. Authentication asks the marketplace client to check
 * the account's login token and turns any answer into an error; validation requires a company.
 * LoadRelations reads the account's sites and points each site's change callback at the account.
 * SaveRelations writes back only each site's selection flag.
 */
using System.Data;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>The eBay accounts; their sign-in (token) is checked at the marketplace.</summary>
    public sealed class EbayAccountFactory : VerkaufskanalAccountFactoryBase<IEbayAccount, EbayAccount>, IEbayAccountFactory
    {
        internal const string Marketplace = "eBay";

        public EbayAccountFactory()
            : base(DistributionType.Ebay, EbayAccount.EbayTable)
        {
        }

        protected override EbayAccount CreateAccount() => new();

        /// <summary>
        /// Authentication needs a login name. A null account, or a null, empty or whitespace-only
        /// name, is refused before any marketplace call.
        /// </summary>
        public override bool CanExecuteAuthentification(IEbayAccount account) => account != null && !string.IsNullOrWhiteSpace(account.EbayLoginName);

        protected override void Authenticate(EbayAccount account, AccountAuthentificationResult result)
        {
            // A null answer means the token was accepted. Any other value is the marketplace's
            // reason for refusing, and it is quoted in the error.
            var answer = this.GetDependencyResolver().GetInstance<IMarketplaceClient>().CheckToken(Marketplace, account.EbayLoginName);
            if (answer != null)
            {
                result.AddError("Anmeldung fehlgeschlagen", $"eBay lehnt die Anmeldung von {account.EbayLoginName} ab: {answer}");
            }
        }

        protected override void Validate(EbayAccount account, AccountAuthentificationResult result)
        {
            if (account.CompanyKey == null)
            {
                result.AddError("Firma fehlt", $"Dem Konto \"{account.AccountName}\" ist keine Firma zugeordnet.");
            }
        }

        protected override void LoadRelations(EbayAccount account)
        {
            // Clearing first keeps a repeated load from listing the same sites twice.
            account.Sites.Clear();
            account.Sites.AddRange(Sql.Rows("SELECT cPlattform, cSprache, nAktiv FROM dbo.ebay_user_site WHERE kEbayUser = @kEbayUser", new cylatroDBParameter("@kEbayUser", account.Id))
                .Rows.Cast<DataRow>().Select(row => new EbayUserSite
                {
                    Platform = row.Field<string>("cPlattform"),
                    LanguageIso = row.Field<string>("cSprache"),
                    IsSelected = row.Field<bool>("nAktiv"),
                    Changed = () => account.AreRelationsChanged = true,
                }));
        }

        protected override void SaveRelations(EbayAccount account)
        {
            foreach (var site in account.Sites)
            {
                // Only nAktiv is written, so platform and language are not changed here. Rows are
                // matched by account and platform.
                Sql.Execute("UPDATE dbo.ebay_user_site SET nAktiv = @nAktiv WHERE kEbayUser = @kEbayUser AND cPlattform = @cPlattform",
                    new cylatroDBParameter("@nAktiv", site.IsSelected), new cylatroDBParameter("@kEbayUser", account.Id), new cylatroDBParameter("@cPlattform", site.Platform));
            }
        }
    }
}
