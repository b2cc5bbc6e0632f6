using CYLATRO.Wawi.Marketplace.Scx.Types.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources
{
    /// <summary>
    /// ScxOrderConfirmType DataSource
    /// </summary>
    internal class ScxOrderConfirmTypeDataSource : EnumDataSource<ScxOrderConfirmType>
    {
    }
}
