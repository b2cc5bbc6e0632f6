namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Interface to load key references
    /// </summary>
    /// <typeparam name="TKey">Key Type</typeparam>
    public interface IKeyReferenceEntity<out TKey>
        where TKey : class
    {
        /// <summary>
        /// Allows access to the reference key
        /// </summary>
        TKey Key { get;  }
    }
}
