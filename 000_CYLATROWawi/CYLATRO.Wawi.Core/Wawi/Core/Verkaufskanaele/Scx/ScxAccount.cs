/*
 * Represents an SCX-hub shop account on top of the shared shop table. It holds the SCX settings,
 * channel features, price types, shipping rules and API imports that ScxAccountFactory loads and
 * saves. The mutable internal members are exposed to callers through read-only interface views.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased;
using CYLATRO.Wawi.License.Core.Contracts.License;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>The account of a seller on a channel of the SCX hub (dbo.tShop) with its SCX settings and assignments.</summary>
    public sealed class ScxAccount : ShopBasedAccount, IScxAccount
    {
        internal static readonly VerkaufskanalTable ScxTable = ShopTable.For(DistributionType.SCX, "kFirma");

        public ScxAccount()
            : base(ScxTable, DistributionType.SCX)
        {
        }

        public int AccountId => Id;

        internal ScxDaten Daten { get; set; } = new();
        /// <summary>
        /// Stays null when the shop has no SCX.tShop row, so ScxChannelFeatureList can be null.
        /// </summary>
        internal ScxChannelFeatures Features { get; set; }
        internal List<ScxChannelPriceType> PriceTypes { get; } = new();
        internal List<ScxShippingRule> Rules { get; } = new();
        internal List<ScxMetaData> ApiImports { get; } = new();

        public IScxDatenModel ScxDaten => Daten;
        public IScxChannelFeatureModel ScxChannelFeatureList => Features;
        public IEnumerable<ISCXChannelPriceTypeModel> ChannelPriceTypes => PriceTypes;
        public IEnumerable<ISCXShippingRuleModel> ShippingRules => Rules;
        /// <summary>
        /// Metadata and event entries share one list and are split by IsEvent on every read. Both
        /// views are evaluated lazily, so they reflect later changes to the list.
        /// </summary>
        public IEnumerable<IScxMetaDataModel> MetaDaten => ApiImports.Where(import => !import.IsEvent);
        public IEnumerable<IScxMetaDataModel> EventDaten => ApiImports.Where(import => import.IsEvent);
        public IScxLicenseData ScxLicenseData { get; set; }
    }
}
