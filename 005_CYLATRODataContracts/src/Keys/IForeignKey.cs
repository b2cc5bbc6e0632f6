namespace CYLATRO.Data.Contracts.Keys
{
    using System;

    /// <summary>
    /// Interface for all Foreign Key classes.
    /// </summary>
    public interface IForeignKey<TKey> : IEquatable<TKey>, IEquatable<IForeignKey<TKey>>, ISimpleIdentityKey
        where TKey : class
    {
        /// <summary>
        /// Allows access to original key reference.
        /// </summary>
        TKey Reference { get; }
    }
}
