namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;

/// <summary>
/// The accounts a save added and changed.
/// </summary>
public interface IVerkaufskanalChangeSet<out TAccount>
{
    IEnumerable<TAccount> AddedItems { get; }

    IEnumerable<TAccount> ModifiedItems { get; }

    bool IsEmpty();
}
