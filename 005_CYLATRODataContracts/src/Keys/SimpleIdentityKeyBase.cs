/*
 * Base for keys that wrap one integer identifier, giving them equality, hashing, ordering, a
 * string form and boxed access through ISimpleIdentityKey. Zero marks a new key and -1 an invalid
 * one. An invalid key is not new, so it still equals another -1 key of the same type. New keys
 * equal only themselves.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract]
    public abstract class SimpleIdentityKeyBase<TKey> : IdentityKeyBase<TKey>, ISimpleIdentityKey, IComparable<SimpleIdentityKeyBase<TKey>>
        where TKey : SimpleIdentityKeyBase<TKey>, new()
    {
        public const int NewValue = 0;

        public const int InvalidValue = -1;

        protected SimpleIdentityKeyBase(int identifier)
        {
            this.Identifier = identifier;
        }

        protected int Identifier { get; private protected set; }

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

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((TKey)obj);
        }

        public override int GetHashCode()
        {
            // Saved keys hash by their number; new ones use the base implementation's hash instead
            // of 0.
            if (!IsNew())
            {
                return this.Identifier;
            }

            return base.GetHashCode();
        }

        public override string ToString() => this.Identifier.ToString();

        public override bool IsNew() => this.Identifier == NewValue;

        public override bool Equals(TKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return !IsNew() && Identifier == other.Identifier;
        }

        public bool IsInvalid() => this.Identifier == InvalidValue;

        public int CompareTo(SimpleIdentityKeyBase<TKey> other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            // Null sorts before any key; otherwise keys order by number, so 3 comes before 10.
            if (other is null)
            {
                return 1;
            }

            return this.Identifier.CompareTo(other.Identifier);
        }

        /// <summary>
        /// Explicit implementation returns the identifier boxed as object.
        /// </summary>
        object ISimpleIdentityKey.GetIdentifier()
        {
            return this.Identifier;
        }
    }
}
