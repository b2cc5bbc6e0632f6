namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Interface for all identifier key classes.
    /// </summary>
    public interface IIdentityKey
    {
        /// <summary>
        /// Indicates whether the identifier was created by the data source or not
        /// </summary>
        /// <returns><c>true</c> for not existing identifier values, otherwise <c>false</c></returns>
        bool IsNew();
    }

    /// <summary>
    /// Interface for all simple identifier key classes
    /// </summary>
    public interface ISimpleIdentityKey
    {
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <returns>The identifier.</returns>
        object GetIdentifier();
    }
}
