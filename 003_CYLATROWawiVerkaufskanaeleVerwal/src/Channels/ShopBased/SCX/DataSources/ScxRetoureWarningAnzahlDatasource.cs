/*
 * Offers the ScxRetoureWarningLimitValue enum values as list items, relying wholly on the
 * EnumDataSource base.
 */
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources
{
    internal sealed class ScxRetoureWarningAnzahlDatasource : EnumDataSource<ScxRetoureWarningLimitValue>
    {
    }
}
