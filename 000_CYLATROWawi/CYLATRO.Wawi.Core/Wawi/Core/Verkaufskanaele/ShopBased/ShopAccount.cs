using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A web shop account: web server data, licence key, modules and what the shop offers.</summary>
    public sealed class ShopAccount : ShopBasedAccount, IShopAccount
    {
        internal static readonly VerkaufskanalTable ShopTableOfShops = ShopTable.For(DistributionType.CylatroShop, "cServerWeb", "cBenutzerWeb", "cPasswortWeb", "cAPIKey", "kFirma");

        public ShopAccount()
            : base(ShopTableOfShops, DistributionType.CylatroShop)
        {
        }

        public string ShopUrl
        {
            get => Get<string>("cServerWeb");
            set => Set("cServerWeb", value);
        }

        public string ShopLoginName
        {
            get => Get<string>("cBenutzerWeb");
            set => Set("cBenutzerWeb", value);
        }

        public string ShopPassword
        {
            get => Get<string>("cPasswortWeb");
            set => Set("cPasswortWeb", value);
        }

        public FirmaKey CompanyKey
        {
            get => Get<int?>("kFirma") is int kFirma ? new FirmaKey(kFirma) : null;
            set => Set("kFirma", value?.kFirma);
        }

        public ShopApiKey Lizenz => new(Get<string>("cAPIKey"));

        public bool? IsAuthentificationValid { get; internal set; }

        /// <summary>The web server data can be changed until the connection was tested successfully.</summary>
        public bool CanEditServerDaten => IsAuthentificationValid != true;

        public bool IsLizenzNotInKundenkonto { get; set; }

        internal List<ShopAccountKeyValue> KundengruppenList { get; } = new();
        internal List<ShopAccountKeyValue> SprachenList { get; } = new();
        internal List<ShopAccountKeyValue> WaehrungenList { get; } = new();
        internal List<ShopAccountModule> ModuleList { get; } = new();

        public IEnumerable<IShopAccountKundengruppe> Kundengruppen => KundengruppenList;
        public IEnumerable<IShopAccountModule> Module => ModuleList;
        public IEnumerable<IShopAccountSprache> Sprachen => SprachenList;
        public IEnumerable<IShopAccountWaehrung> Waehrungen => WaehrungenList;
    }
}
