/*
 * Creates, checks, loads and saves Amazon accounts on top of the shared account factory base.
 * CreateAccount gives each account the marketplace list and wires its collections so that adding
 * or removing items sets AreRelationsChanged. LoadRelations fills shipping groups, report
 * requests, price configurations and warehouse assignments, one query each, and hands every
 * editable model a callback that sets the same flag. SaveRelations uses that flag, or the loaded
 * state, to decide whether to write, then syncs the shipping groups, stores the report requests
 * and finally writes the changed per-marketplace settings.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Entities.Amazon.Table;
using CYLATRO.Entities.dbo.Table;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>
    /// The Amazon accounts (dbo.pf_amazon_user) with their shipping groups (dbo.pf_amazon_versandgruppen,
    /// written when the account is saved); an account signs in with the marketplace's token of its seller.
    /// </summary>
    public sealed class AmazonAccountFactory : VerkaufskanalAccountFactoryBase<IAmazonAccount, AmazonAccount>, IAmazonAccountFactory
    {
        /// <summary>
        /// Marketplace name passed to IMarketplaceClient here and in AmazonAccountService.
        /// </summary>
        internal const string Marketplace = "amazon";

        public AmazonAccountFactory()
            : base(DistributionType.Amazon, AmazonAccount.AmazonTable)
        {
        }

        protected override AmazonAccount CreateAccount()
        {
            // The marketplace list is queried again for every account created.
            var account = new AmazonAccount { Plattformen = this.GetDependencyResolver().GetInstance<IAmazonPlattformService>().GetPlattforms() };
            account.VersandgruppeModels.CollectionChanged += (_, _) => account.AreRelationsChanged = true;
            account.BerichtsanfrageModels.CollectionChanged += (_, _) => account.AreRelationsChanged = true;
            return account;
        }

        /// <summary>
        /// Authentication needs a seller id; null, empty or whitespace-only ids rule it out.
        /// </summary>
        public override bool CanExecuteAuthentification(IAmazonAccount account) => account != null && !string.IsNullOrWhiteSpace(account.SellerId);

        protected override void Authenticate(AmazonAccount account, AccountAuthentificationResult result)
        {
            // CheckToken returns null when the seller is accepted; any other answer is taken as
            // the refusal text and shown in the error.
            var answer = this.GetDependencyResolver().GetInstance<IMarketplaceClient>().CheckToken(Marketplace, account.SellerId);
            if (answer != null)
            {
                result.AddError("Anmeldung fehlgeschlagen", $"Amazon lehnt den Verkäufer {account.SellerId} ab: {answer}");
            }
        }

        protected override void Validate(AmazonAccount account, AccountAuthentificationResult result)
        {
            // Checks the raw kPlattform column, so an id that has no entry in Plattformen still
            // passes.
            if (account.PlattformKey == null)
            {
                result.AddError("Marktplatz fehlt", $"Dem Konto \"{account.AccountName}\" ist kein Marktplatz zugeordnet.");
            }
        }

        protected override void LoadRelations(AmazonAccount account)
        {
            // The account's shipping groups; nHatAngebote is set directly on the model because
            // Init does not take it.
            var rows = Sql.Rows("SELECT kVersandgruppe, kUser, cName, nStandard, nHatAngebote FROM dbo.pf_amazon_versandgruppen WHERE kUser = @kUser",
                new cylatroDBParameter("@kUser", account.Id));
            var groups = rows.Rows.Cast<DataRow>().Select(row =>
            {
                var model = new AmazonVersandgruppeModel { HasAngebot = row.Field<bool>("nHatAngebote") };
                model.Init(new PfAmazonVersandgruppenEntity
                {
                    Id = row.Field<int>("kVersandgruppe"), UserId = row.Field<int>("kUser"), Name = row.Field<string>("cName"), Standard = row.Field<bool>("nStandard"),
                });
                return model;
            }).ToList();
            // Clear and Add raise CollectionChanged, so the handlers attached in CreateAccount set
            // AreRelationsChanged during loading as well.
            account.VersandgruppeModels.Clear();
            foreach (var group in groups)
            {
                account.VersandgruppeModels.Add(group);
            }
            // The account's report requests; each model reports a status change through its
            // Changed callback.
            var requests = Sql.Rows("SELECT kBerichtsanfrage, kUser, cBerichtstyp, nStatus, cPfad, nIntervallTyp, nZeitraumTyp, nRelativerZeitraumTyp, dStartUtc, dEndeUtc, dIntervallStartUtc, cMarktplaetze " +
                                    "FROM Amazon.tBerichtsanfrage WHERE kUser = @kUser", new cylatroDBParameter("@kUser", account.Id)).Rows.Cast<DataRow>()
                .Select(row =>
                {
                    var model = new AmazonBerichtsanfrageModel { Changed = () => account.AreRelationsChanged = true };
                    model.Init(new BerichtsanfrageEntity
                    {
                        Id = row.Field<int>("kBerichtsanfrage"), UserId = row.Field<int>("kUser"), Berichtstyp = row.Field<string>("cBerichtstyp"),
                        Status = row.Field<byte>("nStatus"), Pfad = row.Field<string>("cPfad"), IntervallTyp = row.Field<byte>("nIntervallTyp"),
                        ZeitraumTyp = row.Field<byte>("nZeitraumTyp"), RelativerZeitraumTyp = row.Field<byte>("nRelativerZeitraumTyp"),
                        StartUtc = row.Field<DateTime?>("dStartUtc"), EndeUtc = row.Field<DateTime?>("dEndeUtc"),
                        IntervallStartUtc = row.Field<DateTime?>("dIntervallStartUtc"), MarktplatzConcat = row.Field<string>("cMarktplaetze"),
                    });
                    return model;
                }).ToList();
            account.BerichtsanfrageModels.Clear();
            foreach (var request in requests)
            {
                account.BerichtsanfrageModels.Add(request);
            }
            // All customer groups, read once and shared as one list by every price configuration
            // model of this account.
            var kundenGruppen = Sql.Rows("SELECT kKundenGruppe, cName FROM dbo.tKundenGruppe").Rows.Cast<DataRow>()
                .Select(row => (new KundenGruppeKey(row.Field<int>("kKundenGruppe")), row.Field<string>("cName"))).ToList();
            account.PreiskonfigurationList.Clear();
            // The join supplies the marketplace's cName and cBezeichnung, passed as the model's
            // platform name and region name.
            account.PreiskonfigurationList.AddRange(Sql.Rows("SELECT k.kPreiskonfiguration, p.cName, p.cBezeichnung, k.kKundenGruppe, k.nPreisglaettungAktiv " +
                                                             "FROM Amazon.tPreiskonfiguration k JOIN dbo.pf_amazon_plattform p ON p.kPlattform = k.kPlattform WHERE k.kUser = @kUser",
                    new cylatroDBParameter("@kUser", account.Id)).Rows.Cast<DataRow>()
                .Select(row => new AmazonPreiskonfigurationModel(row.Field<int>("kPreiskonfiguration"), row.Field<string>("cName"), row.Field<string>("cBezeichnung"), kundenGruppen,
                    row.Field<int?>("kKundenGruppe") is int k ? new KundenGruppeKey(k) : null, row.Field<bool>("nPreisglaettungAktiv"), () => account.AreRelationsChanged = true)));
            account.WarenlagerMarktplatzList.Clear();
            // The join supplies the warehouse name; the marketplace columns may be null, in which
            // case the key is null.
            account.WarenlagerMarktplatzList.AddRange(Sql.Rows("SELECT w.kWarenLager, l.cName, w.kPlattform, w.cMarketplaceId " +
                                                               "FROM Amazon.tWarenlagerMarktplatz w JOIN dbo.tWarenLager l ON l.kWarenLager = w.kWarenLager WHERE w.kUser = @kUser",
                    new cylatroDBParameter("@kUser", account.Id)).Rows.Cast<DataRow>()
                .Select(row => new AmazonWarenlagerMarktplatzModel(row.Field<int>("kWarenLager"), row.Field<string>("cName"),
                    row.Field<int?>("kPlattform") is int kPlattform ? new PlattformKey(kPlattform) : null, row.Field<string>("cMarketplaceId"), () => account.AreRelationsChanged = true)));
        }

        /// <summary>
        /// Writes only the models flagged IsChanged and clears each flag right after its UPDATE, so
        /// a repeated save writes nothing more.
        /// </summary>
        private static void SaveSettingsPerMarketplace(AmazonAccount account)
        {
            foreach (var preiskonfiguration in account.PreiskonfigurationList.Where(model => model.IsChanged))
            {
                // A null customer group is written as DBNull.
                Sql.Execute("UPDATE Amazon.tPreiskonfiguration SET kKundenGruppe = @kKundenGruppe, nPreisglaettungAktiv = @nPreisglaettungAktiv WHERE kPreiskonfiguration = @kPreiskonfiguration",
                    new cylatroDBParameter("@kKundenGruppe", (object)preiskonfiguration.KundenGruppeKey?.kKundenGruppe ?? DBNull.Value),
                    new cylatroDBParameter("@nPreisglaettungAktiv", preiskonfiguration.PreisglaettungAktiv), new cylatroDBParameter("@kPreiskonfiguration", preiskonfiguration.Id));
                preiskonfiguration.IsChanged = false;
            }
            foreach (var zuordnung in account.WarenlagerMarktplatzList.Where(model => model.IsChanged))
            {
                // A row is identified by account and warehouse together.
                Sql.Execute("UPDATE Amazon.tWarenlagerMarktplatz SET kPlattform = @kPlattform, cMarketplaceId = @cMarketplaceId WHERE kUser = @kUser AND kWarenLager = @kWarenLager",
                    new cylatroDBParameter("@kPlattform", (object)zuordnung.PlattformKey?.kPlattform ?? DBNull.Value), new cylatroDBParameter("@cMarketplaceId", zuordnung.MarketplaceId),
                    new cylatroDBParameter("@kUser", account.Id), new cylatroDBParameter("@kWarenLager", zuordnung.KWarenLager));
                zuordnung.IsChanged = false;
            }
        }

        protected override void SaveRelations(AmazonAccount account)
        {
            // AreRelationsLoaded is a nullable bool, so null counts as not loaded; with nothing
            // loaded and nothing changed there is nothing to write.
            if (account.AreRelationsLoaded != true && !account.AreRelationsChanged)
            {
                return;
            }
            // Ids of groups already stored; new groups carry an id of 0 or less and are left out.
            var kept = account.VersandgruppeModels.Where(group => group.Id > 0).Select(group => group.Id).ToList();
            var kUser = new cylatroDBParameter("@kUser", account.Id);
            // Stored groups of this account that are no longer in the collection; for example,
            // stored 3, 5 and 7 against kept 3 and 5 leaves 7 to delete.
            var stale = Sql.Rows("SELECT kVersandgruppe FROM dbo.pf_amazon_versandgruppen WHERE kUser = @kUser", kUser).Rows.Cast<DataRow>()
                .Select(row => row.Field<int>("kVersandgruppe")).Where(id => !kept.Contains(id));
            // The query runs here, before the inserts below, so rows inserted in this save cannot
            // be taken for stale ones.
            foreach (var id in stale)
            {
                Sql.Execute("DELETE FROM dbo.pf_amazon_versandgruppen WHERE kVersandgruppe = @kVersandgruppe", new cylatroDBParameter("@kVersandgruppe", id));
            }
            foreach (var group in account.VersandgruppeModels)
            {
                var parameters = new[]
                {
                    new cylatroDBParameter("@kUser", account.Id), new cylatroDBParameter("@cName", group.Name),
                    new cylatroDBParameter("@nStandard", group.Standard), new cylatroDBParameter("@kVersandgruppe", group.Id),
                };
                // An id above 0 means the row exists and is updated; otherwise a new row is
                // inserted for this account.
                Sql.Execute(group.Id > 0
                    ? "UPDATE dbo.pf_amazon_versandgruppen SET cName = @cName, nStandard = @nStandard WHERE kVersandgruppe = @kVersandgruppe"
                    : "INSERT INTO dbo.pf_amazon_versandgruppen (kUser, cName, nStandard) VALUES (@kUser, @cName, @nStandard)", parameters);
            }
            foreach (var request in account.BerichtsanfrageModels.Select(model => model.BerichtsanfrageEntity))
            {
                // For a stored request only the status is written back; its other columns stay as
                // they are.
                if (request.Id > 0)
                {
                    Sql.Execute("UPDATE Amazon.tBerichtsanfrage SET nStatus = @nStatus WHERE kBerichtsanfrage = @kBerichtsanfrage",
                        new cylatroDBParameter("@nStatus", request.Status), new cylatroDBParameter("@kBerichtsanfrage", request.Id));
                    continue;
                }
                request.UserId = account.Id;
                // SCOPE_IDENTITY returns the new key, which is stored on the entity so the
                // marketplace rows below, and a later save, use it.
                request.Id = Sql.Scalar<int>("INSERT INTO Amazon.tBerichtsanfrage (kUser, cBerichtstyp, nStatus, cPfad, nIntervallTyp, nZeitraumTyp, nRelativerZeitraumTyp, dStartUtc, dEndeUtc, dIntervallStartUtc, cMarktplaetze) " +
                                             "VALUES (@kUser, @cBerichtstyp, @nStatus, @cPfad, @nIntervallTyp, @nZeitraumTyp, @nRelativerZeitraumTyp, @dStartUtc, @dEndeUtc, @dIntervallStartUtc, @cMarktplaetze); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    new cylatroDBParameter("@kUser", account.Id), new cylatroDBParameter("@cBerichtstyp", request.Berichtstyp), new cylatroDBParameter("@nStatus", request.Status),
                    new cylatroDBParameter("@cPfad", (object)request.Pfad ?? DBNull.Value), new cylatroDBParameter("@nIntervallTyp", request.IntervallTyp),
                    new cylatroDBParameter("@nZeitraumTyp", request.ZeitraumTyp), new cylatroDBParameter("@nRelativerZeitraumTyp", request.RelativerZeitraumTyp),
                    new cylatroDBParameter("@dStartUtc", (object)request.StartUtc ?? DBNull.Value), new cylatroDBParameter("@dEndeUtc", (object)request.EndeUtc ?? DBNull.Value),
                    new cylatroDBParameter("@dIntervallStartUtc", (object)request.IntervallStartUtc ?? DBNull.Value), new cylatroDBParameter("@cMarktplaetze", request.MarktplatzConcat));
                // Each marketplace of a new request gets its own link row.
                foreach (var marktplatz in request.Marktplaetze)
                {
                    Sql.Execute("INSERT INTO Amazon.tBerichtsanfrageMarktplatz (kBerichtsanfrage, kPlattform) VALUES (@kBerichtsanfrage, @kPlattform)",
                        new cylatroDBParameter("@kBerichtsanfrage", request.Id), new cylatroDBParameter("@kPlattform", marktplatz.PlattformId));
                }
            }
            // Runs last, after the shipping groups and report requests.
            SaveSettingsPerMarketplace(account);
        }
    }
}
