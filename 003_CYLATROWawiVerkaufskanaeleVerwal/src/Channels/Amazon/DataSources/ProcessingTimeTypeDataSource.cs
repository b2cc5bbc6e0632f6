/*
 * Gives ProcessingTimeType its own data source type by closing EnumDataSource over it, so all
 * behavior is inherited.
 */
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

internal sealed class ProcessingTimeTypeDataSource : EnumDataSource<ProcessingTimeType>
{
}
