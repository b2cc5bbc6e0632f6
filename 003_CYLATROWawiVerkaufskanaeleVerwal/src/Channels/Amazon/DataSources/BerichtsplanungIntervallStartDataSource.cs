/*
 * Data source over the BerichtIntervallStart enum values; all behavior comes from EnumDataSource.
 */
using CYLATRO.Wawi.Amazon.Contracts.Berichte;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources
{
    public class BerichtsplanungIntervallStartDataSource : EnumDataSource<BerichtIntervallStart>
    {
    }
}
