/*
 * Data source over the VcsModus enum values; all behavior comes from EnumDataSource.
 */
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources
{
    internal sealed class VcsModusDataSource : EnumDataSource<VcsModus>
    {
    }
}
