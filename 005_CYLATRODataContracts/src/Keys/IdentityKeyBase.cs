using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Base of all typed identity keys: each key states when it is new and when it equals another
    /// key of its type; == and != compare through Equals.
    /// </summary>
    /// <typeparam name="T">The key type itself.</typeparam>
    [Serializable]
    [DataContract]
    public abstract class IdentityKeyBase<T> : IIdentityKey, IEquatable<T>
        where T : IdentityKeyBase<T>
    {
        /// <inheritdoc />
        public abstract bool IsNew();

        /// <inheritdoc />
        public abstract bool Equals(T other);

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return obj is T other && Equals(other);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(IdentityKeyBase<T> left, IdentityKeyBase<T> right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            if (left is null || right is null)
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator !=(IdentityKeyBase<T> left, IdentityKeyBase<T> right)
        {
            return !(left == right);
        }
    }
}
