/*
 * Declares a data source over the AmazonLoadCustomDataType enum that adds nothing to the shared
 * EnumDataSource base.
 */
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

public class AmazonLoadCustomDataTypeDataSource
    : EnumDataSource<AmazonLoadCustomDataType>
{
}
