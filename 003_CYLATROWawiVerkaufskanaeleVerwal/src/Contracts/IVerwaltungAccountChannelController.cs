/*
 * Internal contract for controllers that fetch subchannels asynchronously and add an account for a
 * given subchannel and display name.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

internal interface IVerwaltungAccountChannelController
{
    #region [  Public Methods  ]

    void AddNewSubchannelAccount(string subChannel,string displayName);
    Task<IEnumerable<ChannelViewData>> GetSubChannelsAsync(CancellationToken cancellationToken = default);

    #endregion
}
