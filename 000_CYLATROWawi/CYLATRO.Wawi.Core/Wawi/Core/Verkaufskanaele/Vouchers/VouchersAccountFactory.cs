/*
 * Creates, loads, checks and saves voucher client accounts through the account factory base, which
 * calls back into CreateAccount, Authenticate, Validate, LoadRelations and SaveRelations.
 * Authentication sends the stored client key and secret to the voucher cloud, and validation
 * requires a voucher article for active accounts. Permissions are loaded for all users at once and
 * written back only where they changed.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.VoucherCloud.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>
    /// The voucher client account (dbo.tShop), its users (dbo.tShopBenutzer) and the voucher articles;
    /// its connection is checked at the voucher cloud.
    /// </summary>
    public sealed class VouchersAccountFactory : VerkaufskanalAccountFactoryBase<IVouchersAccount, VouchersAccount>, IVouchersAccountFactory
    {
        public VouchersAccountFactory()
            : base(DistributionType.Vouchers, VouchersAccount.VouchersTable)
        {
        }

        protected override VouchersAccount CreateAccount() => new();

        /// <summary>
        /// The new row gets the voucher cloud's client id in kVoucherClient through the initializer
        /// passed to AddAccount.
        /// </summary>
        public IVouchersAccount AddNewAccount(string accountName, int accountId)
            => AddAccount(accountName, account => account.VoucherClientId = accountId);

        /// <summary>
        /// The inner join keeps only voucher articles that have a description row with kSprache = 1
        /// and kPlattform = 1; ToList runs the query once.
        /// </summary>
        public IEnumerable<IArtikelGutschein> GetArtikelGutscheine()
            => Sql.Rows("SELECT a.kArtikel, a.cArtNr, b.cName FROM dbo.tArtikel a JOIN dbo.tArtikelBeschreibung b ON b.kArtikel = a.kArtikel AND b.kSprache = 1 AND b.kPlattform = 1 WHERE a.nIstGutschein = 1")
                .Rows.Cast<DataRow>().Select(row => new ArtikelGutschein
                {
                    ArtikelGutscheinKey = new ArtikelKey(row.Field<int>("kArtikel")),
                    Artikelnummer = row.Field<string>("cArtNr"),
                    Name = row.Field<string>("cName"),
                }).ToList();

        public override bool CanExecuteAuthentification(IVouchersAccount account) => account != null && !string.IsNullOrEmpty(account.VoucherClientDaten);

        protected override void Authenticate(VouchersAccount account, AccountAuthentificationResult result)
        {
            var (clientKey, secret) = VoucherCloudService.ReadVoucherClientDaten(account.VoucherClientDaten);
            // The client is resolved at call time; a null answer means the cloud accepted the
            // pair, any other answer is its reason for refusal and becomes the error text.
            var answer = this.GetDependencyResolver().GetInstance<IVoucherCloudClient>().CheckClient(clientKey, secret);
            if (answer != null)
            {
                result.AddError("Verbindung fehlgeschlagen", $"Die Gutschein-Cloud lehnt den Mandanten ab: {answer}");
            }
        }

        protected override void Validate(VouchersAccount account, AccountAuthentificationResult result)
        {
            // Inactive accounts may lack a voucher article.
            if (account.IsAccountActive && account.ArtikelGutscheinKey == null)
            {
                result.AddError("Gutscheinartikel fehlt", $"Dem Konto \"{account.AccountName}\" ist kein Gutscheinartikel zugeordnet.");
            }
        }

        protected override void LoadRelations(VouchersAccount account)
        {
            // Cleared first so loading again does not duplicate users.
            account.Benutzer.Clear();
            // The left join returns every user, with nBerechtigt 1 only when dbo.tShopBenutzer has
            // a row for this shop and user. IstBerechtigt and WarBerechtigt start equal so nothing
            // counts as changed after loading, and Changed is attached last, after the initial
            // IstBerechtigt is set.
            account.Benutzer.AddRange(Sql.Rows(
                    "SELECT b.kBenutzer, b.cLogin, CAST(CASE WHEN sb.kBenutzer IS NULL THEN 0 ELSE 1 END AS bit) AS nBerechtigt " +
                    "FROM dbo.tBenutzer b LEFT JOIN dbo.tShopBenutzer sb ON sb.kBenutzer = b.kBenutzer AND sb.kShop = @kShop",
                    new cylatroDBParameter("@kShop", account.Id))
                .Rows.Cast<DataRow>().Select(row => new VouchersBenutzer
                {
                    BenutzerKey = new BenutzerKey(row.Field<int>("kBenutzer")),
                    BenutzerName = row.Field<string>("cLogin"),
                    IstBerechtigt = row.Field<bool>("nBerechtigt"),
                    WarBerechtigt = row.Field<bool>("nBerechtigt"),
                    Changed = () => account.AreRelationsChanged = true,
                }));
        }

        /// <summary>Writes the users whose permission was granted or revoked.</summary>
        protected override void SaveRelations(VouchersAccount account)
        {
            // A user loaded as not permitted and now ticked has true against false, so an INSERT
            // runs; users whose two flags match are skipped.
            foreach (var benutzer in account.Benutzer.Where(benutzer => benutzer.IstBerechtigt != benutzer.WarBerechtigt))
            {
                Sql.Execute(benutzer.IstBerechtigt
                        ? "INSERT INTO dbo.tShopBenutzer (kShop, kBenutzer) VALUES (@kShop, @kBenutzer)"
                        : "DELETE FROM dbo.tShopBenutzer WHERE kShop = @kShop AND kBenutzer = @kBenutzer",
                    new cylatroDBParameter("@kShop", account.Id), new cylatroDBParameter("@kBenutzer", benutzer.BenutzerKey.kBenutzer));
                // Marks the row as saved, so a second save without edits writes nothing.
                benutzer.WarBerechtigt = benutzer.IstBerechtigt;
            }
        }
    }
}
