/*
 * Loads, checks and saves connector accounts on top of the shared account factory base. A
 * connection test resolves an IShopServerClient, sends URL, login and password, and records the
 * outcome both on the account and as an error in the result. Loading fills the account's six
 * relation lists from six per-shop tables; saving writes back only the program's customer group
 * assigned to each shop group.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>
    /// The connector accounts (dbo.tShop) with what the connected shop offers; sign-in through the
    /// shop's HTTP API.
    /// </summary>
    public sealed class ConnectorAccountFactory : VerkaufskanalAccountFactoryBase<IConnectorAccount, ConnectorAccount>, IConnectorAccountFactory
    {
        public ConnectorAccountFactory(IConnectorAccountService accountService)
            : base(DistributionType.CylatroConnector, ConnectorAccount.ConnectorTable)
        {
            AccountService = accountService;
        }

        public IConnectorAccountService AccountService { get; }

        protected override ConnectorAccount CreateAccount() => new();

        /// <summary>
        /// Only a non-blank ShopUrl is required to offer the test; login and password may be empty.
        /// </summary>
        public override bool CanExecuteAuthentification(IConnectorAccount account) => account != null && !string.IsNullOrWhiteSpace(account.ShopUrl);

        protected override void Authenticate(ConnectorAccount account, AccountAuthentificationResult result)
        {
            // The client is resolved from the dependency resolver on each call; a null answer
            // means the shop accepted the sign-in, and any other answer is its rejection text.
            var answer = this.GetDependencyResolver().GetInstance<IShopServerClient>().Authenticate(account.ShopUrl, account.Login, account.Password);
            // The flag also drives CanEditServerDaten, so after a success the server data can no
            // longer be edited.
            account.IsAuthentificationValid = answer == null;
            if (answer != null)
            {
                result.AddError("Verbindung fehlgeschlagen", $"Der Shop {account.ShopUrl} lehnt die Anmeldung ab: {answer}");
            }
            // Raised after the flag and any error are set, so listeners read the final state.
            account.UpdateProperty(nameof(IConnectorAccount.IsAuthentificationValid));
        }

        protected override void Validate(ConnectorAccount account, AccountAuthentificationResult result)
        {
            // Only a missing company is checked here; the error names the account so the user can
            // find it.
            if (account.CompanyKey == null)
            {
                result.AddError("Firma fehlt", $"Dem Konto \"{account.AccountName}\" ist keine Firma zugeordnet.");
            }
        }

        protected override void LoadRelations(ConnectorAccount account)
        {
            // One parameter object carries the shop id for all six queries.
            var kShop = new cylatroDBParameter("@kShop", account.Id);
            Fill(account.CurrencyList, "SELECT kWaehrung, cName, nStandard, nAktiv FROM dbo.tShopWaehrung WHERE kShop = @kShop", kShop, row => new ConnectorCurrency
            {
                CurrencyKey = new WaehrungKey(row.Field<int>("kWaehrung")), Name = row.Field<string>("cName"), IsDefault = row.Field<bool>("nStandard"), IsSelected = row.Field<bool>("nAktiv"),
            });
            Fill(account.LanguageList, "SELECT kSprache, cName, nStandard, nAktiv FROM dbo.tShopSprache WHERE kShop = @kShop", kShop, row => new ConnectorLanguage
            {
                LanguageKey = new SpracheKey(row.Field<int>("kSprache")), Name = row.Field<string>("cName"), IsDefault = row.Field<bool>("nStandard"), IsSelected = row.Field<bool>("nAktiv"),
            });
            // Changed is assigned after CustomerGroupKey in this initializer, so the load-time
            // assignment of the key runs while Changed is still null; later assignments call it
            // and mark the account's relations as changed.
            Fill(account.CustomerGroupList, "SELECT cId, cName, nStandard, nEntfernt, kKundenGruppe FROM dbo.tShopKundengruppe WHERE kShop = @kShop", kShop, row => new ConnectorCustomerGroup
            {
                Id = row.Field<string>("cId"), Name = row.Field<string>("cName"), IsDefault = row.Field<bool>("nStandard"), IsRemoved = row.Field<bool>("nEntfernt"),
                CustomerGroupKey = row.Field<int?>("kKundenGruppe") is int kKundenGruppe ? new KundenGruppeKey(kKundenGruppe) : null,
                Changed = () => account.AreRelationsChanged = true,
            });
            Fill(account.FeatureList, "SELECT cName, nAktiv FROM dbo.tShopFeature WHERE kShop = @kShop", kShop, row => new ConnectorFeature
            {
                Name = row.Field<string>("cName"), IsAktive = row.Field<bool>("nAktiv"),
            });
            Fill(account.SynchronisationSettingList, "SELECT cObjekt, nLoeschen, nEmpfangen, nSenden FROM dbo.tShopSyncEinstellung WHERE kShop = @kShop", kShop, row => new ConnectorSynchronisationSetting
            {
                ObjectName = row.Field<string>("cObjekt"), CanDelete = row.Field<bool>("nLoeschen"), CanReceive = row.Field<bool>("nEmpfangen"), CanSend = row.Field<bool>("nSenden"),
            });
            Fill(account.TaxrateList, "SELECT fSteuersatz FROM dbo.tShopSteuersatz WHERE kShop = @kShop", kShop, row => new ConnectorTaxrate { Value = row.Field<decimal>("fSteuersatz") });
        }

        /// <summary>Writes the program's customer groups assigned to the shop's groups.</summary>
        protected override void SaveRelations(ConnectorAccount account)
        {
            // One UPDATE per group, matched by shop and the shop's own group id cId; a null key
            // writes DBNull and so clears the assignment. The other five lists are never written
            // here.
            foreach (var group in account.CustomerGroupList)
            {
                Sql.Execute("UPDATE dbo.tShopKundengruppe SET kKundenGruppe = @kKundenGruppe WHERE kShop = @kShop AND cId = @cId",
                    new cylatroDBParameter("@kKundenGruppe", (object)group.CustomerGroupKey?.kKundenGruppe ?? DBNull.Value),
                    new cylatroDBParameter("@kShop", account.Id), new cylatroDBParameter("@cId", group.Id));
            }
        }

        /// <summary>
        /// Clears first, so repeated loads replace rather than append; e.g. a shop with two
        /// currency rows yields two ConnectorCurrency entries every time, not four after a second
        /// load.
        /// </summary>
        private static void Fill<T>(List<T> list, string sql, cylatroDBParameter kShop, Func<DataRow, T> map)
        {
            list.Clear();
            list.AddRange(Sql.Rows(sql, kShop).Rows.Cast<DataRow>().Select(map));
        }
    }
}
