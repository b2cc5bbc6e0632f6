/*
 * Holds a connector account: its scalar settings are read and written by column name through Get
 * and Set on the columns named in ConnectorTable, while the shop's currencies, languages, customer
 * groups, features, sync settings and tax rates sit in internal lists that ConnectorAccountFactory
 * fills and saves. The authentication result is kept only in memory and decides whether the server
 * data may still be edited.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The account of a third-party shop connected through the connector.</summary>
    public sealed class ConnectorAccount : ShopBasedAccount, IConnectorAccount
    {
        internal static readonly VerkaufskanalTable ConnectorTable = ShopTable.For(DistributionType.CylatroConnector,
            "cServerWeb", "cBenutzerWeb", "cPasswortWeb", "kFirma", "nAlterConnector", "kAlterWebShop");

        public ConnectorAccount()
            : base(ConnectorTable, DistributionType.CylatroConnector)
        {
        }

        public string ShopUrl => Get<string>("cServerWeb");
        /// <summary>
        /// Internal, and read by ConnectorAccountFactory to sign in at the shop.
        /// </summary>
        internal string Login => Get<string>("cBenutzerWeb");
        internal string Password => Get<string>("cPasswortWeb");

        public FirmaKey CompanyKey
        {
            // A NULL kFirma yields a null key, and setting null writes NULL back.
            get => Get<int?>("kFirma") is int kFirma ? new FirmaKey(kFirma) : null;
            set => Set("kFirma", value?.kFirma);
        }

        public bool IsLocked => IsAccountGesperrt;
        /// <summary>
        /// Null until a connection test runs on this object; ConnectorAccountFactory sets it true
        /// on success and false on rejection.
        /// </summary>
        public bool? IsAuthentificationValid { get; internal set; }
        /// <summary>The web server data can be changed until the connection was tested successfully.</summary>
        public bool CanEditServerDaten => IsAuthentificationValid != true;
        public bool IsTemporary => false;
        public bool IsOldConnector => Get<bool>("nAlterConnector");

        public ShopKey OldConnectorWebShopKey
        {
            get => Get<int?>("kAlterWebShop") is int kShop ? new ShopKey(kShop) : null;
            set => Set("kAlterWebShop", value?.kShop);
        }

        internal List<ConnectorCurrency> CurrencyList { get; } = new();
        internal List<ConnectorLanguage> LanguageList { get; } = new();
        internal List<ConnectorCustomerGroup> CustomerGroupList { get; } = new();
        internal List<ConnectorFeature> FeatureList { get; } = new();
        internal List<ConnectorSynchronisationSetting> SynchronisationSettingList { get; } = new();
        internal List<ConnectorTaxrate> TaxrateList { get; } = new();

        /// <summary>
        /// These return the internal lists themselves, not copies, so a reload by the factory shows
        /// up here too.
        /// </summary>
        public IEnumerable<IConnectorCurrencyModel> Currencies => CurrencyList;
        public IEnumerable<IConnectorLanguageModel> Languages => LanguageList;
        public IEnumerable<IConnectorCustomerGroupModel> CustomerGroups => CustomerGroupList;
        public IEnumerable<IConnectorFeatureModel> Features => FeatureList;
        public IEnumerable<IConnectorSynchronisationSettingModel> SynchronisationSettings => SynchronisationSettingList;
        public IEnumerable<IConnectorTaxrateModel> Taxrates => TaxrateList;
    }
}
