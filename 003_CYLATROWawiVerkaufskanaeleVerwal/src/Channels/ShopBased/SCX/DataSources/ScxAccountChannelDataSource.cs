/*
 * Provides Amazon account objects to channel management as a data source by handing the account
 * factory to the generic factory-backed base class, with no members of its own.
 */
using CYLATRO.Wawi.CoreConnector.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources
{
    internal sealed class ScxAccountChannelDataSource : AccountFactoryDataSource<IAmazonAccount>
    {
        internal ScxAccountChannelDataSource(IVerkaufskanalAccountFactory<IAmazonAccount> accountFactory)
            : base(accountFactory)
        {
        }
    }
}
