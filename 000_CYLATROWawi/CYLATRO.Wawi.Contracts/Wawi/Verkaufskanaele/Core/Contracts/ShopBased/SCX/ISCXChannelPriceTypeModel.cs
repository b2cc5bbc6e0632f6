using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// A price type of the channel and the customer group whose prices it gets.
/// </summary>
public interface ISCXChannelPriceTypeModel
{
    int ChannelPriceTypeId { get; }

    string Name { get; }

    KundenGruppeKey SelectedCustomerGroupKey { get; set; }
}
