namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Interface for all Foreign Key classes with a common foreign key and a unique id.
    /// </summary>
    public interface IItemUnitIdentifier
    {
        /// <summary>
        /// The unique identifier of a value pair like key value pair
        /// </summary>
        int UnitIdentifier { get; }
    }
}
