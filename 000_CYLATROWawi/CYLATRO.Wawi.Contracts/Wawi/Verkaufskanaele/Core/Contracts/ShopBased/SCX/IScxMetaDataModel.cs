using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// A kind of data (metadata or events) the channel offers and whether and since when it is imported.
/// </summary>
public interface IScxMetaDataModel
{
    ScxApiType ApiType { get; }

    bool Import { get; set; }

    DateTime? CreatedAfter { get; set; }
}
