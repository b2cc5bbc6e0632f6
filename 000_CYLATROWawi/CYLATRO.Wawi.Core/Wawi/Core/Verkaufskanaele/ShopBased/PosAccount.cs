/*
 * Holds a POS branch account: its scalar settings map to the dbo.tShop columns named in PosTable
 * via Get and Set, with nullable int columns turned into typed keys and printer names into
 * DruckerKey. Registers and shipping methods are kept in internal lists that PosAccountFactory
 * loads, edits and saves; RemovedKassen holds saved registers taken off the list until the next
 * save deletes them.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>
    /// The account of a POS branch (dbo.tShop): its warehouses and places, category, language and printers;
    /// its registers (dbo.tShopSubshop) and shipping methods (dbo.tShopVersandart).
    /// </summary>
    public sealed class PosAccount : ShopBasedAccount, IPosAccount
    {
        internal static readonly VerkaufskanalTable PosTable = ShopTable.For(DistributionType.CylatroPos,
            "kFirma", "kWarenlager", "nWarenlagerTyp", "kWarenLagerPlatz", "kRetoureWarenlager", "kRetoureWarenLagerPlatz",
            "kKategorie", "kSprache", "cBelegDrucker", "cGutscheinDrucker");

        public PosAccount()
            : base(PosTable, DistributionType.CylatroPos)
        {
        }

        public WarenlagerKey WarehouseKey
        {
            // A NULL column gives a null key and a null key writes NULL; the other key properties
            // below follow the same rule.
            get => Get<int?>("kWarenlager") is int kWarenlager ? new WarenlagerKey(kWarenlager) : null;
            set => Set("kWarenlager", value?.kWarenlager);
        }

        public WarehouseTyp WarehouseTyp
        {
            // Stored as its int value and cast back on read.
            get => (WarehouseTyp)Get<int>("nWarenlagerTyp");
            set => Set("nWarenlagerTyp", (int)value);
        }

        public WarenLagerPlatzKey WarehousePlaceKey
        {
            get => Get<int?>("kWarenLagerPlatz") is int kPlatz ? new WarenLagerPlatzKey(kPlatz) : null;
            set => Set("kWarenLagerPlatz", value?.kWarenLagerPlatz);
        }

        /// <summary>
        /// Kept in separate columns from the sales warehouse and place above.
        /// </summary>
        public WarenlagerKey ReturnWarehouseKey
        {
            get => Get<int?>("kRetoureWarenlager") is int kWarenlager ? new WarenlagerKey(kWarenlager) : null;
            set => Set("kRetoureWarenlager", value?.kWarenlager);
        }

        public WarenLagerPlatzKey ReturnWarehousePlaceKey
        {
            get => Get<int?>("kRetoureWarenLagerPlatz") is int kPlatz ? new WarenLagerPlatzKey(kPlatz) : null;
            set => Set("kRetoureWarenLagerPlatz", value?.kWarenLagerPlatz);
        }

        public KategorieKey CategoryKey
        {
            get => Get<int?>("kKategorie") is int kKategorie ? new KategorieKey(kKategorie) : null;
            set => Set("kKategorie", value?.kKategorie);
        }

        public SpracheKey LanguageKey
        {
            get => Get<int?>("kSprache") is int kSprache ? new SpracheKey(kSprache) : null;
            set => Set("kSprache", value?.kSprache);
        }

        public DruckerKey ReceiptPrinterKey
        {
            // A printer is identified by name; a NULL column gives a null key, and setting null
            // writes NULL.
            get => Get<string>("cBelegDrucker") is { } name ? new DruckerKey(name) : null;
            set => Set("cBelegDrucker", value?.Name);
        }

        public DruckerKey VoucherPrinterKey
        {
            get => Get<string>("cGutscheinDrucker") is { } name ? new DruckerKey(name) : null;
            set => Set("cGutscheinDrucker", value?.Name);
        }

        internal List<PosAccountKasse> KassenList { get; } = new();
        /// <summary>
        /// Registers removed after being saved, kept so SaveRelations can delete their
        /// dbo.tShopSubshop rows; registers never saved are not added here.
        /// </summary>
        internal List<PosAccountKasse> RemovedKassen { get; } = new();
        internal List<PosAccountVersandart> VersandartenList { get; } = new();

        /// <summary>
        /// The interface views return the same list instances, so changes by the factory show
        /// immediately.
        /// </summary>
        public IEnumerable<IPosAccountKasse> Kassen => KassenList;
        public IEnumerable<IPosAccountVersandart> Versandarten => VersandartenList;
    }
}
