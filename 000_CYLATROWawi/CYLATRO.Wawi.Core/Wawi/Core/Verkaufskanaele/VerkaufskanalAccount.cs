using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>
    /// An account of a sales channel as its factory reads it from the database: the values of its row by
    /// column name, the values it was loaded or saved with (to see and undo changes) and its relations.
    /// </summary>
    public abstract class VerkaufskanalAccount : IVerkaufskanalAccount
    {
        private readonly Dictionary<string, object> _values = new(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, object> _original = new(StringComparer.OrdinalIgnoreCase);
        private IIdentityKey _key;
        private int _keyId;

        protected VerkaufskanalAccount(VerkaufskanalTable table, DistributionType distributionType)
        {
            Table = table;
            DistributionType = distributionType;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal VerkaufskanalTable Table { get; }

        public DistributionType DistributionType { get; }

        /// <summary>The row's key; negative while the account is not saved.</summary>
        internal int Id
        {
            get => Get<int>(Table.KeyColumn);
            set => _values[Table.KeyColumn] = value;
        }

        /// <summary>The key of the row; one instance per id, as new keys equal no other instance.</summary>
        protected IIdentityKey Key
        {
            get
            {
                var id = Id;
                if (_key == null || _keyId != id)
                {
                    _key = CreateKey(id);
                    _keyId = id;
                }
                return _key;
            }
        }

        public DistributionAccountKey AccountKey => new(Key, DistributionType);

        public string AccountName
        {
            get => Get<string>(Table.NameColumn);
            set => Set(Table.NameColumn, value);
        }

        public bool IsAccountActive
        {
            get => Table.ActiveColumn == null || Get<bool>(Table.ActiveColumn);
            set => Set(Table.ActiveColumn, value);
        }

        public bool IsAccountGesperrt => Table.LockedColumn != null && Get<bool>(Table.LockedColumn);

        /// <summary>Added in this session, not saved yet.</summary>
        public bool IsAdded => Id < 0;

        public bool? AreRelationsLoaded { get; internal set; }

        public bool AreRelationsLoading { get; internal set; }

        /// <summary>Related data (e.g. registers, shipping methods) changed since the account was read or saved.</summary>
        internal bool AreRelationsChanged { get; set; }

        internal bool IsChanged => IsAdded || AreRelationsChanged || _values.Any(value => !_original.TryGetValue(value.Key, out var original) || !Equals(original, value.Value));

        internal IReadOnlyDictionary<string, object> Values => _values;

        protected abstract IIdentityKey CreateKey(int id);

        /// <summary>Takes the values of the row as loaded (or saved) values.</summary>
        internal void Load(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                _values[column.ColumnName] = row[column] is DBNull ? null : row[column];
            }
            AcceptChanges();
            RaisePropertyChanged(string.Empty);
        }

        internal void AcceptChanges()
        {
            _original = new Dictionary<string, object>(_values, StringComparer.OrdinalIgnoreCase);
            AreRelationsChanged = false;
        }

        /// <summary>Takes a value that the database holds now as the column's read value.</summary>
        internal void AcceptValue(string column, object value)
        {
            _values[column] = value;
            _original[column] = value;
            RaisePropertyChanged(string.Empty);
        }

        internal void RejectChanges()
        {
            if (AreRelationsChanged)
            {
                // The related data is read again when the account is selected next.
                AreRelationsChanged = false;
                AreRelationsLoaded = null;
            }
            _values.Clear();
            foreach (var value in _original)
            {
                _values[value.Key] = value.Value;
            }
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>Sets a value of related data; a new value is reported to <paramref name="changed"/>, which flags its account.</summary>
        internal static void SetRelated<T>(ref T field, T value, Action changed)
        {
            if (!Equals(field, value))
            {
                field = value;
                changed?.Invoke();
            }
        }

        protected T Get<T>(string column)
        {
            if (!_values.TryGetValue(column, out var value) || value == null)
            {
                return default;
            }
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return value is T typed ? typed : (T)Convert.ChangeType(value, type);
        }

        protected void Set(string column, object value, [CallerMemberName] string propertyName = null)
        {
            if (_values.TryGetValue(column, out var current) && Equals(current, value))
            {
                return;
            }
            _values[column] = value;
            RaisePropertyChanged(propertyName);
        }

        /// <summary>Raises the change notification of a property that depends on others.</summary>
        public void UpdateProperty(string propertyName) => RaisePropertyChanged(propertyName);

        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
