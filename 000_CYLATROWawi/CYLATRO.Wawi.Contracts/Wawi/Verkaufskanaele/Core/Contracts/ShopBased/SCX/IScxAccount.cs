using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.License.Core.Contracts.License;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// The account of a marketplace connected through the SCX hub: its shop, settings, price types,
/// shipping rules, data to import and the channel's features.
/// </summary>
public interface IScxAccount : IVerkaufskanalAccount, IHasCredentials
{
    /// <summary>The id of the account's shop (kShop).</summary>
    int AccountId { get; }

    ShopKey ShopKey { get; }

    IScxDatenModel ScxDaten { get; }

    IScxChannelFeatureModel ScxChannelFeatureList { get; }

    IEnumerable<ISCXChannelPriceTypeModel> ChannelPriceTypes { get; }

    IEnumerable<ISCXShippingRuleModel> ShippingRules { get; }

    IEnumerable<IScxMetaDataModel> MetaDaten { get; }

    IEnumerable<IScxMetaDataModel> EventDaten { get; }

    /// <summary>The licence of the marketplace connection (null: none found).</summary>
    IScxLicenseData ScxLicenseData { get; set; }
}
