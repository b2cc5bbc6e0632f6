/*
 * Non-generic contract for a data source of distribution accounts. It exposes the distribution
 * type, observables for added and removed account keys and for exceptions, and a HandleException
 * method. The generic form adds typed Add and Remove methods.
 */
using System;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

public interface IAccountChannelDataSource: IDataSource, System.Collections.IEnumerable
{
    #region [  Public Properties  ]

    void HandleException(Exception exception);
    DistributionType DistributionType
    {
        get;
    }

    /// <summary>
    /// Subscribers receive the key of each account as it is added or removed.
    /// </summary>
    IObservable<DistributionAccountKey> WhenAccountAdded
    {
        get;
    }

    IObservable<DistributionAccountKey> WhenAccountRemoved
    {
        get;
    }

    IObservable<Exception> WhenExceptionOccured
    {
        get;
    }

    #endregion
}

/// <summary>
/// Data source for the accounts of one distribution type, typed by the channel's account.
/// </summary>
public interface IAccountChannelDataSource<TAccount>: IAccountChannelDataSource, IDataSource<TAccount>
{
    #region [  Public Methods  ]

    void Add(TAccount item);
    bool Remove(TAccount item);

    #endregion
}
