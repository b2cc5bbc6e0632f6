using System.ComponentModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

/// <summary>
/// An account of a sales channel as the account lists show it.
/// </summary>
public interface IVerkaufskanalAccountBase : INotifyPropertyChanged
{
    DistributionAccountKey AccountKey { get; }

    DistributionType DistributionType { get; }

    string AccountName { get; }

    bool IsAccountActive { get; }

    /// <summary>Transfer to the channel is locked.</summary>
    bool IsAccountGesperrt { get; }
}
