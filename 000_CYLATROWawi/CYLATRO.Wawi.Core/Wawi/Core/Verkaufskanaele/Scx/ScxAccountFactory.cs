/*
 * Loads, authenticates and saves SCX accounts through the shared account factory base.
 * LoadRelations reads the shop's SCX settings and channel features, its price types, its shipping
 * rules with their assigned shipping methods, and its API import settings. It wires each item's
 * Changed callback to set the account's AreRelationsChanged flag. SaveRelations writes these back,
 * but only once they have been loaded. Authentication checks the hub authorisation as a whole, not
 * per account.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Marketplace.Scx.Core.Clients;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;
using CYLATRO.Wawi.Marketplace.Scx.SellerApi.Types.Contracts.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>
    /// The sellers of the client on the channels of the SCX hub (dbo.tShop) with their SCX settings
    /// (SCX.tShop), channel features, price types, shipping rules and imports; their authorisation is
    /// checked at the hub.
    /// </summary>
    public sealed class ScxAccountFactory : VerkaufskanalAccountFactoryBase<IScxAccount, ScxAccount>, ISCXAccountFactory
    {
        public ScxAccountFactory()
            : base(DistributionType.SCX, ScxAccount.ScxTable)
        {
        }

        protected override ScxAccount CreateAccount() => new();

        /// <summary>Takes up the shop the hub's seller reload created (its row exists already).</summary>
        public IScxAccount AddNewAccount(string accountName, int shopId) => AddAccount(accountName, account => account.Id = shopId);

        /// <summary>
        /// Any non-null account can be checked, because the hub check uses no account data.
        /// </summary>
        public override bool CanExecuteAuthentification(IScxAccount account) => account != null;

        protected override void Authenticate(ScxAccount account, AccountAuthentificationResult result)
        {
            // A null answer means the hub accepts the authorisation. Any text is the hub's reason
            // for refusing.
            var answer = this.GetDependencyResolver().GetInstance<IScxHubClient>().CheckAuthorization();
            if (answer != null)
            {
                result.AddError("Autorisierung fehlgeschlagen", $"Der SCX-Hub lehnt die Anmeldung ab: {answer}");
            }
        }

        protected override void LoadRelations(ScxAccount account)
        {
            // One parameter object serves all four queries of this load.
            var kShop = new cylatroDBParameter("@kShop", account.Id);
            // The LEFT JOIN keeps the shop row even when its channel has no SCX.tChannel row.
            // FirstOrDefault gives null when the shop has no SCX.tShop row at all.
            var shop = Sql.Rows("SELECT s.cChannelDisplayName, s.nOfferAutomappingType, s.nRefundTransmissionType, s.nReturnTransmissionType, " +
                                "c.cChannel, c.nVariations, c.nQuantityPrice, c.nInvoiceDocumentTransfer, c.nReturnTrackingRequired, c.nAllowCombineOrders, c.cMarketplaces " +
                                "FROM SCX.tShop s LEFT JOIN SCX.tChannel c ON c.cChannel = s.cChannel WHERE s.kShop = @kShop", kShop).Rows.Cast<DataRow>().FirstOrDefault();
            // The settings are created even without a shop row; then the name is null and the flag
            // and the three bytes fall back to false and 0. Changed is assigned last in the
            // initializer, so the callback is not yet attached while the loaded values are set.
            account.Daten = new ScxDaten
            {
                ChannelDisplayname = shop?.Field<string>("cChannelDisplayName"),
                ReturnTrackingRequired = shop?.Field<bool>("nReturnTrackingRequired") ?? false,
                OfferAutomappingType = shop?.Field<byte>("nOfferAutomappingType") ?? 0,
                RefundTransmissionType = shop?.Field<byte>("nRefundTransmissionType") ?? 0,
                ReturnTransmissionType = shop?.Field<byte>("nReturnTransmissionType") ?? 0,
                Changed = () => account.AreRelationsChanged = true,
            };
            // Features stay null without a shop row. cMarketplaces is a comma list: "DE, AT,,FR"
            // gives DE, AT and FR, because empty entries are dropped and each entry is trimmed. A
            // null column gives an empty list.
            account.Features = shop == null ? null : new ScxChannelFeatures
            {
                ChannelName = shop.Field<string>("cChannel"),
                VariationsSupported = shop.Field<bool>("nVariations"),
                QuantityPriceSupported = shop.Field<bool>("nQuantityPrice"),
                InvoiceDocumentTransfer = (ScxInvoiceDocumentTransferType)shop.Field<int>("nInvoiceDocumentTransfer"),
                ReturnTrackingRequired = shop.Field<bool>("nReturnTrackingRequired"),
                AllowCombineOrders = shop.Field<bool>("nAllowCombineOrders"),
                SupportedMarketplaces = (shop.Field<string>("cMarketplaces") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(iso => iso.Trim()).ToList(),
            };

            // Clearing before adding keeps a repeated load from duplicating entries; the rules and
            // imports below are cleared for the same reason. Changed is again set after the loaded
            // customer group.
            account.PriceTypes.Clear();
            account.PriceTypes.AddRange(Sql.Rows("SELECT nChannelPriceTypeId, cName, kKundenGruppe FROM SCX.tChannelPriceType WHERE kShop = @kShop", kShop).Rows.Cast<DataRow>()
                .Select(row => new ScxChannelPriceType
                {
                    ChannelPriceTypeId = row.Field<int>("nChannelPriceTypeId"),
                    Name = row.Field<string>("cName"),
                    SelectedCustomerGroupKey = row.Field<int?>("kKundenGruppe") is int kKundenGruppe ? new KundenGruppeKey(kKundenGruppe) : null,
                    Changed = () => account.AreRelationsChanged = true,
                }));

            account.Rules.Clear();
            // The LEFT JOIN yields one row per assigned shipping method. A rule with no methods
            // yields one row with a null kVersandart. The rows are therefore gathered into rules
            // by kShippingRule.
            foreach (var row in Sql.Rows("SELECT r.kShippingRule, r.cName, v.kVersandart, v.cOwnCarrierId FROM SCX.tShippingRule r " +
                                         "LEFT JOIN SCX.tShippingRuleVersandart v ON v.kShippingRule = r.kShippingRule WHERE r.kShop = @kShop", kShop).Rows.Cast<DataRow>())
            {
                var kShippingRule = row.Field<int>("kShippingRule");
                // This searches the rules built so far. For example, rows (7, A), (7, B) and (9,
                // null) give rule 7 with methods A and B, and rule 9 with no methods. The rule's
                // name comes from its first row.
                var rule = account.Rules.FirstOrDefault(candidate => candidate.ShippingRuleKey.kShippingRule == kShippingRule);
                if (rule == null)
                {
                    rule = new ScxShippingRule { ShippingRuleKey = new ShippingRuleKey(kShippingRule), Name = row.Field<string>("cName"), Changed = () => account.AreRelationsChanged = true };
                    account.Rules.Add(rule);
                }
                if (row.Field<int?>("kVersandart") is int kVersandart)
                {
                    var versandartKey = new VersandartKey(kVersandart);
                    rule.SelectedShippingRuleKeys.Add(versandartKey);
                    // Carrier ids are stored per shipping method number. A null cOwnCarrierId
                    // stores nothing, because SetOwnCarrierId only stores a value that differs
                    // from what GetOwnCarrierId returns, and that is already null.
                    rule.SetOwnCarrierId(versandartKey, row.Field<string>("cOwnCarrierId"));
                }
            }

            account.ApiImports.Clear();
            // Metadata and event entries come from one table and are told apart by nEvent.
            // dCreatedAfter may be null.
            account.ApiImports.AddRange(Sql.Rows("SELECT nApiType, nEvent, nImport, dCreatedAfter FROM SCX.tApiImport WHERE kShop = @kShop", kShop).Rows.Cast<DataRow>()
                .Select(row => new ScxMetaData
                {
                    ApiType = (ScxApiType)row.Field<int>("nApiType"),
                    IsEvent = row.Field<bool>("nEvent"),
                    Import = row.Field<bool>("nImport"),
                    CreatedAfter = row.Field<DateTime?>("dCreatedAfter"),
                    Changed = () => account.AreRelationsChanged = true,
                }));
        }

        /// <summary>Writes the SCX settings, price types, shipping method assignments and imports of a loaded account.</summary>
        protected override void SaveRelations(ScxAccount account)
        {
            // Any value other than true skips saving. Without this check, the zeroed settings of
            // an unloaded account would overwrite the stored SCX.tShop values.
            if (account.AreRelationsLoaded != true)
            {
                return;
            }
            var kShop = account.Id;
            // Only the mapping and the two transmission bytes are written. The display name and
            // the return-tracking flag are not stored here.
            Sql.Execute("UPDATE SCX.tShop SET nOfferAutomappingType = @nOffer, nRefundTransmissionType = @nRefund, nReturnTransmissionType = @nReturn WHERE kShop = @kShop",
                new cylatroDBParameter("@nOffer", account.Daten.OfferAutomappingType), new cylatroDBParameter("@nRefund", account.Daten.RefundTransmissionType),
                new cylatroDBParameter("@nReturn", account.Daten.ReturnTransmissionType), new cylatroDBParameter("@kShop", kShop));
            foreach (var priceType in account.PriceTypes)
            {
                // A price type without a customer group writes NULL. The cast to object lets ??
                // fall back to DBNull.Value, which a null int? on its own could not do.
                Sql.Execute("UPDATE SCX.tChannelPriceType SET kKundenGruppe = @kKundenGruppe WHERE kShop = @kShop AND nChannelPriceTypeId = @nId",
                    new cylatroDBParameter("@kKundenGruppe", (object)priceType.SelectedCustomerGroupKey?.kKundenGruppe ?? DBNull.Value),
                    new cylatroDBParameter("@kShop", kShop), new cylatroDBParameter("@nId", priceType.ChannelPriceTypeId));
            }
            foreach (var rule in account.Rules)
            {
                // Assignments are replaced as a whole: all rows of the rule are deleted, then one
                // row is inserted per selected method. Deleting first is what removes deselected
                // methods and keeps the inserts from duplicating rows.
                Sql.Execute("DELETE FROM SCX.tShippingRuleVersandart WHERE kShippingRule = @kShippingRule", new cylatroDBParameter("@kShippingRule", rule.ShippingRuleKey.kShippingRule));
                foreach (var versandartKey in rule.SelectedShippingRuleKeys)
                {
                    Sql.Execute("INSERT INTO SCX.tShippingRuleVersandart (kShippingRule, kVersandart, cOwnCarrierId) VALUES (@kShippingRule, @kVersandart, @cOwnCarrierId)",
                        new cylatroDBParameter("@kShippingRule", rule.ShippingRuleKey.kShippingRule), new cylatroDBParameter("@kVersandart", versandartKey.kVersandart),
                        new cylatroDBParameter("@cOwnCarrierId", (object)rule.GetOwnCarrierId(versandartKey) ?? DBNull.Value));
                }
            }
            foreach (var import in account.ApiImports)
            {
                // Imports are matched by shop, API type and event flag. Only the import flag and
                // the start date are written.
                Sql.Execute("UPDATE SCX.tApiImport SET nImport = @nImport, dCreatedAfter = @dCreatedAfter WHERE kShop = @kShop AND nApiType = @nApiType AND nEvent = @nEvent",
                    new cylatroDBParameter("@nImport", import.Import), new cylatroDBParameter("@dCreatedAfter", (object)import.CreatedAfter ?? DBNull.Value),
                    new cylatroDBParameter("@kShop", kShop), new cylatroDBParameter("@nApiType", (int)import.ApiType), new cylatroDBParameter("@nEvent", import.IsEvent));
            }
        }
    }
}
