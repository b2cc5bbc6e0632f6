/*
 * Serves the accounts of one account factory as an observable collection and keeps each held
 * account wired to its PropertyChanged event. Fetches take the factory's accounts through the
 * OnFilterData hook, and refreshes delegate to the factory. When a property registered through
 * ObserveAccountProperties changes, an account that still passes the filter is reported as
 * replaced in place, otherwise it is removed. Add and Remove notifications are republished as
 * account keys on WhenAccountAdded and WhenAccountRemoved, and HandleException forwards errors to
 * WhenExceptionOccured. The collection overrides pair each insertion with a subscription and each
 * removal with an unsubscription.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

internal class AccountFactoryDataSource<TAccount> : VerkaufskanalDataSource<TAccount>,
                                                    IAccountChannelDataSource<TAccount>
    where TAccount : class, IVerkaufskanalAccount
{
    /// <summary>
    /// Property names that trigger a change notification; while empty, no account property change
    /// has any effect.
    /// </summary>
    private readonly List<string> _notifyOnProperties = new();
    private readonly Subject<DistributionAccountKey> _accountAddedSubject = new();
    private readonly Subject<DistributionAccountKey> _accountRemovedSubject = new();
    private readonly Subject<Exception> _exceptionOccuredSubject = new();
    private readonly IVerkaufskanalAccountFactory<TAccount> _accountFactory;

    private readonly object _accountPropertyChangedSyncRoot = new();

    internal AccountFactoryDataSource(IVerkaufskanalAccountFactory<TAccount> accountFactory) : base(default(TAccount)!)
    {
        accountFactory.ArgumentNotNull(nameof(accountFactory));

        _accountFactory = accountFactory;
    }

    /// <summary>
    /// Appends names under the lock; null or empty input is ignored, duplicates are kept and
    /// nothing removes a name.
    /// </summary>
    protected void ObserveAccountProperties(params string[]? propertyNames)
    {
        if (propertyNames?.Any() != true)
        {
            return;
        }

        lock (_accountPropertyChangedSyncRoot)
        {
            _notifyOnProperties.AddRange(propertyNames);
        }
    }

    protected override void OnAssignItems(Guid callId, IEnumerable<TAccount> items, CancellationToken cancellationToken = default)
    {
        // The items are copied once so the same accounts are unsubscribed, assigned and subscribed
        // even if the source sequence is lazy.
        List<TAccount> accounts = items.ToList();
        // Detaching first means an account already subscribed ends up with one handler, not two,
        // after the subscribe below.
        UnsubscribeAccountPropertyChanged(accounts);

        base.OnAssignItems(callId, accounts, cancellationToken);

        // After cancellation the accounts are assigned but not subscribed, so their property
        // changes are ignored.
        if (!cancellationToken.IsCancellationRequested)
        {
            SubscribeAccountPropertyChanged(accounts);
        }
    }

    protected override Task OnBeginRefreshAsync(CancellationToken cancellationToken = default)
    {
        return _accountFactory.RefreshAsync(cancellationToken);
    }

    protected override IEnumerable<TAccount> OnFetchData()
    {
        return _accountFactory.Where(OnFilterData);
    }

    /// <summary>
    /// Hook for subclasses; the default accepts every account. It also decides on property change
    /// whether an account stays or is removed.
    /// </summary>
    protected virtual bool OnFilterData(TAccount account)
    {
        return true;
    }

    /// <summary>
    /// The name list is copied under the lock so Contains runs outside it. Null or whitespace names
    /// return false, so a change event without a property name is ignored.
    /// </summary>
    private bool CanNotifyInternalItemsChanged(string? propertyName)
    {
        if (string.IsNullOrWhiteSpace(propertyName))
        {
            return false;
        }

        List<string> properties;
        lock (_accountPropertyChangedSyncRoot)
        {
            properties = _notifyOnProperties.ToList();
        }

        bool changed = properties.Contains(propertyName);

        return changed;
    }

    private void OnAccountPropertyChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (!CanNotifyInternalItemsChanged(args.PropertyName))
        {
            return;
        }

        // The handler is only attached to TAccount items, which makes this cast hold for events
        // raised by those accounts.
        var account = (TAccount)sender!;

        if (OnFilterData(account))
        {
            // Passing the same account as new and old item tells listeners its content changed
            // while its position did not.
            NotifyCollectionChangedEventArgs notifyArgs = new(NotifyCollectionChangedAction.Replace, sender, sender);
            NotifyInternalItemsChanged(notifyArgs);
        }
        else
        {
            this.Remove(account);
        }
    }

    private void SubscribeAccountPropertyChanged(IEnumerable<TAccount> accounts)
    {
        lock (_accountPropertyChangedSyncRoot)
        {
            foreach (TAccount account in accounts)
            {
                account.PropertyChanged += OnAccountPropertyChanged;
            }
        }
    }

    private void UnsubscribeAccountPropertyChanged(IEnumerable<TAccount> accounts)
    {
        lock (_accountPropertyChangedSyncRoot)
        {
            foreach (TAccount account in accounts)
            {
                account.PropertyChanged -= OnAccountPropertyChanged;
            }
        }
    }

    /// <summary>
    /// After the base notification, Add publishes each new item's key and Remove each old item's
    /// key; Replace, Move and Reset publish nothing, and a null item list publishes nothing.
    /// </summary>
    protected override void NotifyInternalItemsChanged(NotifyCollectionChangedEventArgs args)
    {
        base.NotifyInternalItemsChanged(args);

        switch (args.Action)
        {
            case NotifyCollectionChangedAction.Add:
                foreach (TAccount account in args.NewItems?.Cast<TAccount>() ?? new List<TAccount>())
                {
                    _accountAddedSubject.OnNext(account.AccountKey);
                }

                break;

            case NotifyCollectionChangedAction.Remove:
                foreach (TAccount account in args.OldItems?.Cast<TAccount>() ?? new List<TAccount>())
                {
                    _accountRemovedSubject.OnNext(account.AccountKey);
                }

                break;
        }
    }

    public IObservable<DistributionAccountKey> WhenAccountAdded => _accountAddedSubject;

    public IObservable<DistributionAccountKey> WhenAccountRemoved => _accountRemovedSubject;

    public IObservable<Exception> WhenExceptionOccured => _exceptionOccuredSubject;

    public DistributionType DistributionType => _accountFactory.DistributionType;

    public override void Add(TAccount item)
    {
        base.Add(item);

        // Unsubscribing before subscribing leaves exactly one handler: an item that was already
        // subscribed loses its old handler and gets a new one.
        UnsubscribeAccountPropertyChanged(item.Yield());
        SubscribeAccountPropertyChanged(item.Yield());
    }

    public override void AddRange(IEnumerable<TAccount> items)
    {
        List<TAccount> accounts = items.ToList();
        base.AddRange(accounts);

        UnsubscribeAccountPropertyChanged(accounts);
        SubscribeAccountPropertyChanged(accounts);
    }

    public override bool Remove(TAccount item)
    {
        bool removed = base.Remove(item);

        if (removed)
        {
            UnsubscribeAccountPropertyChanged(item.Yield());
        }

        return removed;
    }

    public override void Insert(int index, TAccount item)
    {
        // An index equal to Count is rejected too, so Insert cannot append and fails for every
        // index on an empty list.
        if (index < 0 || index >= Count)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        base.Insert(index, item);

        UnsubscribeAccountPropertyChanged(item.Yield());
        SubscribeAccountPropertyChanged(item.Yield());
    }

    public override void RemoveAt(int index)
    {
        if (index < 0 || index >= Count)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        // The account is read before removal so it can still be unsubscribed once it is gone.
        TAccount account = this[index];

        base.RemoveAt(index);

        UnsubscribeAccountPropertyChanged(account.Yield());
    }

    public override bool RemoveRange(IEnumerable<TAccount> items)
    {
        List<TAccount> accounts = items.ToList();
        bool removed = base.RemoveRange(accounts);

        // Unsubscription depends on the base result: with false, no passed account is
        // unsubscribed.
        if (removed)
        {
            UnsubscribeAccountPropertyChanged(accounts);
        }

        return removed;
    }

    /// <summary>
    /// Only publishes the exception to WhenExceptionOccured subscribers; nothing is rethrown or
    /// logged here.
    /// </summary>
    public void HandleException(Exception exception)
    {
        _exceptionOccuredSubject.OnNext(exception);
    }
}
