namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Base interface for all position keys.
    /// </summary>
    public interface IPositionKey
    {
        /// <summary>
        /// Returns a sub key of the position key
        /// </summary>
        /// <typeparam name="T">Type of the underlying key to return</typeparam>
        /// <returns>Key type of the underlying key type</returns>
        T GetKey<T>()
            where T : struct;
    }
}
