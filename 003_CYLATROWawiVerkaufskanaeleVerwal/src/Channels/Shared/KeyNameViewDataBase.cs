using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    using System;

    /// <summary>
    /// Represents the default view data base
    /// Contains a key and a name
    /// </summary>
    public abstract class KeyNameViewDataBase : ObservableObject, IEquatable<KeyNameViewDataBase>
    {
        /// <inheritdoc />
        protected KeyNameViewDataBase(object key, string name)
        {
            // Name must never be null. Key may be null, as the empty filter entries pass null
            // keys.
            name.ArgumentNotNull(nameof(name));

            Key = key;
            Name = name;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Instances of different concrete types are never equal, even when they share the same
            // key.
            return obj.GetType() != GetType() ? false : Equals((KeyNameViewDataBase)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // A null key hashes to 0, matching Equals, under which two null keys compare equal.
            if (Key is null)
            {
                return 0;
            }

            return Key.GetHashCode();
        }

        /// <summary>
        /// Gets the key of the current instance
        /// </summary>
        public object Key { get; }

        /// <summary>
        /// Gets the HR readable name of the current instance
        /// </summary>
        public string Name { get; }

        /// <inheritdoc />
        public bool Equals(KeyNameViewDataBase other)
        {
            if (other is null)
            {
                return false;
            }

            // Equality depends only on Key. Two entries with the same key but different names
            // count as equal.
            return ReferenceEquals(this, other) || Equals(Key, other.Key);
        }
    }
}
