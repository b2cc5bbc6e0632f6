namespace CYLATRO.Wawi.Kundenverwaltung.Core.Contracts.Common
{
    /// <summary>
    /// Changes of one part of the customer editor, saved with the customer.
    /// </summary>
    public interface IChangeSet
    {
        bool HasChanges { get; }
    }
}
