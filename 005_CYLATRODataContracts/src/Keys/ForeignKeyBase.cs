using System;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Provides a base class for a foreign key.
    /// </summary>
    /// <typeparam name="TKey">The referenced key type.</typeparam>
    /// <seealso cref="IForeignKey{TKey}" />
    public abstract class ForeignKeyBase<TKey> : IForeignKey<TKey>, IEquatable<TKey>, IEquatable<IForeignKey<TKey>>, ISimpleIdentityKey where TKey : class
    {
        /// <summary> Gets the reference key. </summary>
        /// <value> The reference key. </value>
        public abstract TKey Reference { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(TKey other)
        {
            // Throws NullReferenceException when Reference is null; otherwise equality is whatever
            // the referenced key type defines, so a new key that reports IsNew never equals
            // anything.
            return Reference.Equals(other);
        }

        /// <summary> Indicates whether the current object is equal to another object of the same type. </summary>
        /// <param name="other"> An object to compare with this object. </param>
        /// <returns> true if the current object is equal to the other parameter; otherwise, false. </returns>
        public bool Equals(IForeignKey<TKey> other)
        {
            // A null argument passes null to Reference.Equals, which returns false for keys like
            // those shown rather than throwing.
            return Reference.Equals(other?.Reference);
        }

        /// <summary> Serves as a hash function for a particular type. </summary>
        /// <returns> A hash code for the current Object. </returns>
        public override int GetHashCode()
        {
            // Hashing delegates to the referenced key, so a wrapper and the key it references hash
            // alike, which suits mixing them in hashed collections.
            return Reference.GetHashCode();
        }

        /// <summary> Gets the identifier. </summary>
        /// <returns> System.Object. </returns>
        public object GetIdentifier()
        {
            // Returns null when the reference does not implement ISimpleIdentityKey or is itself
            // null.
            return (Reference as ISimpleIdentityKey)?.GetIdentifier();
        }
    }
}
