/*
 * Maps a voucher client account onto a row of dbo.tShop picked by its type column, exposing each
 * extra column as a typed property, plus the program's users with their permission. Properties
 * read and write through the base class's Get and Set by column name, and the user list is filled
 * and saved by VouchersAccountFactory.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>The voucher client of the program (dbo.tShop) and its users (dbo.tShopBenutzer).</summary>
    public sealed class VouchersAccount : ShopBasedAccount, IVouchersAccount
    {
        /// <summary>
        /// Shared with VouchersAccountFactory so both work on the same columns; every column name
        /// used by the properties below appears in this list.
        /// </summary>
        internal static readonly VerkaufskanalTable VouchersTable = new("dbo.tShop", "kShop", "cName", "nAktiv", "nGesperrt",
            "kVoucherClient", "cApiTyp", "cVoucherClientDaten", "kArtikelGutschein", "kZahlungsart", "nMonatsuebergreifendeEinloesung")
        { TypeFilter = ("nTyp", (int)DistributionType.Vouchers) };

        public VouchersAccount()
            : base(VouchersTable, DistributionType.Vouchers)
        {
        }

        internal int VoucherClientId
        {
            get => Get<int>("kVoucherClient");
            set => Set("kVoucherClient", value);
        }

        public string ApiTyp
        {
            get => Get<string>("cApiTyp");
            set => Set("cApiTyp", value);
        }

        public string VoucherClientDaten
        {
            get => Get<string>("cVoucherClientDaten");
            set => Set("cVoucherClientDaten", value);
        }

        public ArtikelKey ArtikelGutscheinKey
        {
            // A null column gives a null key and setting null writes null, so an account without a
            // voucher article is stored as is and only caught by validation.
            get => Get<int?>("kArtikelGutschein") is int kArtikel ? new ArtikelKey(kArtikel) : null;
            set => Set("kArtikelGutschein", value?.kArtikel);
        }

        public ZahlungsartKey ZahlungsartKey
        {
            get => Get<int?>("kZahlungsart") is int kZahlungsart ? new ZahlungsartKey(kZahlungsart) : null;
            set => Set("kZahlungsart", value?.kZahlungsart);
        }

        public bool MonatsuebergreifendeEinloesung
        {
            get => Get<bool>("nMonatsuebergreifendeEinloesung");
            set => Set("nMonatsuebergreifendeEinloesung", value);
        }

        internal List<VouchersBenutzer> Benutzer { get; } = new();

        public IEnumerable<IBenutzer> BenutzerList => Benutzer;
    }
}
