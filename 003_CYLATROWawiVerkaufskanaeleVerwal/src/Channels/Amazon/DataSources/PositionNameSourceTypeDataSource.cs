/*
 * Gives PositionNameSourceType its own data source type by closing EnumDataSource over it and
 * adding no members.
 */
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

internal sealed class PositionNameSourceTypeDataSource : EnumDataSource<PositionNameSourceType>
{
}
