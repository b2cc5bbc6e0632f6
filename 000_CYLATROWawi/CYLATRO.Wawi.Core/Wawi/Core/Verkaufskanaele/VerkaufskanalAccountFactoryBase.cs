using System.Collections;
using System.Reactive.Subjects;
using System.Threading;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>
    /// The accounts of one channel: read from the channel's table, changed in memory (added, removed,
    /// switched on or off, edited), checked, authenticated at the channel and written back on save;
    /// cancel restores what was read or saved last.
    /// </summary>
    public abstract class VerkaufskanalAccountFactoryBase<TAccount, TImpl> : IVerkaufskanalAccountFactory<TAccount>
        where TAccount : IVerkaufskanalAccountBase
        where TImpl : VerkaufskanalAccount, TAccount
    {
        private readonly object _syncRoot = new();
        private readonly List<TImpl> _accounts = new();
        private readonly List<TImpl> _removedAccounts = new();
        private readonly Subject<DistributionAccountKey> _accountAdded = new();
        private readonly Subject<DistributionAccountKey> _accountAuthentificated = new();
        private readonly Subject<DistributionAccountKey> _accountRemoved = new();
        private int _nextTemporaryId = -1;

        protected VerkaufskanalAccountFactoryBase(DistributionType distributionType, VerkaufskanalTable table)
        {
            DistributionType = distributionType;
            Table = table;
        }

        public DistributionType DistributionType { get; }

        protected VerkaufskanalTable Table { get; }

        public IObservable<DistributionAccountKey> WhenAccountAdded => _accountAdded;
        public IObservable<DistributionAccountKey> WhenAccountAuthentificated => _accountAuthentificated;
        public IObservable<DistributionAccountKey> WhenAccountRemoved => _accountRemoved;

        protected abstract TImpl CreateAccount();

        /// <summary>Reads the channel's accounts, unless there are changes not saved yet; accounts read before keep their instances.</summary>
        public Task RefreshAsync(CancellationToken cancellationToken = default)
        {
            if (HasChanges())
            {
                return Task.CompletedTask;
            }

            return Task.Run(() =>
            {
                var rows = Sql.Rows(SelectSql(), TypeParameters());
                cancellationToken.ThrowIfCancellationRequested();
                lock (_syncRoot)
                {
                    var read = new List<TImpl>();
                    foreach (System.Data.DataRow row in rows.Rows)
                    {
                        var id = row.Field<int>(Table.KeyColumn);
                        var account = _accounts.FirstOrDefault(existing => existing.Id == id) ?? CreateAccount();
                        account.Load(row);
                        read.Add(account);
                    }
                    _accounts.Clear();
                    _accounts.AddRange(read);
                }
            }, cancellationToken);
        }

        public TAccount AddNewAccount(string accountName) => AddAccount(accountName, null);

        protected TImpl AddAccount(string accountName, Action<TImpl> initialize)
        {
            var account = CreateAccount();
            lock (_syncRoot)
            {
                account.Id = _nextTemporaryId--;
                _accounts.Add(account);
            }
            account.AccountName = accountName;
            if (Table.ActiveColumn != null)
            {
                account.IsAccountActive = true;
            }
            initialize?.Invoke(account);
            _accountAdded.OnNext(account.AccountKey);
            return account;
        }

        public void RemoveAccount(DistributionAccountKey accountKey)
        {
            TImpl account;
            lock (_syncRoot)
            {
                account = _accounts.FirstOrDefault(candidate => candidate.AccountKey.Equals(accountKey));
                if (account == null)
                {
                    return;
                }
                _accounts.Remove(account);
                if (!account.IsAdded)
                {
                    _removedAccounts.Add(account);
                }
            }
            _accountRemoved.OnNext(accountKey);
        }

        public void ChangeIsActive(TAccount account, bool isActive) => ((TImpl)account).IsAccountActive = isActive;

        public async Task LoadAccountRelationsAsync(IEnumerable<TAccount> accounts, CancellationToken cancellationToken = default)
        {
            foreach (var account in accounts.Cast<TImpl>().Where(account => account.AreRelationsLoaded != true && !account.AreRelationsLoading))
            {
                account.AreRelationsLoading = true;
                try
                {
                    await Task.Run(() => LoadRelations(account), cancellationToken).ConfigureAwait(false);
                    // Related data just read is unchanged, though filling it reported changes.
                    account.AreRelationsChanged = false;
                    account.AreRelationsLoaded = true;
                }
                finally
                {
                    account.AreRelationsLoading = false;
                }
            }
        }

        /// <summary>Reads the account's related data (settings, assignments).</summary>
        protected virtual void LoadRelations(TImpl account)
        {
        }

        public bool HasChanges()
        {
            lock (_syncRoot)
            {
                return _removedAccounts.Count > 0 || _accounts.Any(account => account.IsChanged);
            }
        }

        public IEnumerable<IValidationResult> ValidateChanges()
        {
            var result = new AccountAuthentificationResult();
            List<TImpl> accounts;
            lock (_syncRoot)
            {
                accounts = _accounts.ToList();
            }
            foreach (var account in accounts.Where(account => account.IsChanged))
            {
                if (string.IsNullOrWhiteSpace(account.AccountName))
                {
                    result.AddError("Kontoname fehlt", $"Ein Konto ({DistributionType}) hat keinen Namen.");
                }
                else if (accounts.Any(other => other != account && string.Equals(other.AccountName?.Trim(), account.AccountName.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    result.AddError("Kontoname doppelt", $"Der Kontoname \"{account.AccountName}\" ist mehrfach vergeben.");
                }
                Validate(account, result);
            }
            return new IValidationResult[] { result };
        }

        /// <summary>Checks the channel's own rules of a changed account.</summary>
        protected virtual void Validate(TImpl account, AccountAuthentificationResult result)
        {
        }

        public Task<IVerkaufskanalChangeSet<TAccount>> SaveChangesAsync(CancellationToken cancellationToken = default)
        {
            return Task.Run<IVerkaufskanalChangeSet<TAccount>>(() =>
            {
                List<TImpl> removed, added, modified;
                lock (_syncRoot)
                {
                    removed = _removedAccounts.ToList();
                    added = _accounts.Where(account => account.IsAdded).ToList();
                    modified = _accounts.Where(account => !account.IsAdded && account.IsChanged).ToList();
                }

                foreach (var account in removed)
                {
                    Delete(account);
                    lock (_syncRoot)
                    {
                        _removedAccounts.Remove(account);
                    }
                }
                foreach (var account in added)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    Insert(account);
                    account.AcceptChanges();
                }
                foreach (var account in modified)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    Update(account);
                    account.AcceptChanges();
                }
                return new VerkaufskanalChangeSet<TAccount>(added.Cast<TAccount>(), modified.Cast<TAccount>());
            }, cancellationToken);
        }

        public Task CancelChangesAsync(CancellationToken cancellationToken = default)
        {
            List<TImpl> added, removed;
            lock (_syncRoot)
            {
                added = _accounts.Where(account => account.IsAdded).ToList();
                removed = _removedAccounts.ToList();
                _accounts.RemoveAll(account => account.IsAdded);
                _removedAccounts.Clear();
                _accounts.AddRange(removed);
                foreach (var account in _accounts)
                {
                    account.RejectChanges();
                }
            }
            foreach (var account in added)
            {
                _accountRemoved.OnNext(account.AccountKey);
            }
            foreach (var account in removed)
            {
                _accountAdded.OnNext(account.AccountKey);
            }
            return Task.CompletedTask;
        }

        public virtual bool CanExecuteAuthentification(TAccount account) => false;

        /// <summary>Signs the account in at its channel; a success is reported to <see cref="WhenAccountAuthentificated"/>.</summary>
        public IAccountAuthentificationResult ExecuteAuthentification(TAccount account)
        {
            var result = new AccountAuthentificationResult();
            Authenticate((TImpl)account, result);
            if (!result.HasErrors)
            {
                _accountAuthentificated.OnNext(account.AccountKey);
            }
            return result;
        }

        protected virtual void Authenticate(TImpl account, AccountAuthentificationResult result)
        {
            result.AddError("Anmeldung nicht möglich", $"Konten des Kanals {DistributionType} melden sich nicht an.");
        }

        public IEnumerator<TAccount> GetEnumerator()
        {
            lock (_syncRoot)
            {
                return _accounts.Cast<TAccount>().ToList().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private string SelectSql()
        {
            var sql = $"SELECT {string.Join(", ", Table.Columns.Select(column => $"[{column}]"))} FROM {Table.Name}";
            return Table.TypeFilter is { } filter ? sql + $" WHERE [{filter.Column}] = @nTyp" : sql;
        }

        private cylatroDBParameter[] TypeParameters()
            => Table.TypeFilter is { } filter ? new[] { new cylatroDBParameter("@nTyp", filter.Value) } : Array.Empty<cylatroDBParameter>();

        protected virtual void Insert(TImpl account)
        {
            var columns = Table.WrittenColumns.ToList();
            if (Table.TypeFilter is { } filter && !columns.Contains(filter.Column))
            {
                columns.Add(filter.Column);
            }
            var sql = $"INSERT INTO {Table.Name} ({string.Join(", ", columns.Select(column => $"[{column}]"))}) " +
                      $"VALUES ({string.Join(", ", columns.Select((_, index) => $"@p{index}"))}); SELECT CAST(SCOPE_IDENTITY() AS int)";
            var parameters = columns.Select((column, index) => new cylatroDBParameter($"@p{index}",
                Table.TypeFilter is { } typeFilter && column == typeFilter.Column ? typeFilter.Value : Value(account, column))).ToArray();
            account.Id = Sql.Scalar<int>(sql, parameters);
            SaveRelations(account);
        }

        protected virtual void Update(TImpl account)
        {
            var columns = Table.WrittenColumns.ToList();
            var sql = $"UPDATE {Table.Name} SET {string.Join(", ", columns.Select((column, index) => $"[{column}] = @p{index}"))} WHERE [{Table.KeyColumn}] = @key";
            Sql.Execute(sql, columns.Select((column, index) => new cylatroDBParameter($"@p{index}", Value(account, column)))
                .Append(new cylatroDBParameter("@key", account.Id)).ToArray());
            SaveRelations(account);
        }

        protected virtual void Delete(TImpl account)
        {
            Sql.Execute($"DELETE FROM {Table.Name} WHERE [{Table.KeyColumn}] = @key", new cylatroDBParameter("@key", account.Id));
        }

        /// <summary>Writes the account's related data after the account itself.</summary>
        protected virtual void SaveRelations(TImpl account)
        {
        }

        private static object Value(TImpl account, string column) => account.Values.TryGetValue(column, out var value) ? value : null;
    }
}
