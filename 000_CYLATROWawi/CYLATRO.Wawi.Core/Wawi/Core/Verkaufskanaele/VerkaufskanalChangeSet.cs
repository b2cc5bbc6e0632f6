/*
 * Holds the accounts a save added and changed, copied into lists when built, and tells whether
 * both are empty.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;

namespace CYLATRO.Wawi.Core.Verkaufskanaele
{
    /// <summary>The accounts a save added and changed.</summary>
    public sealed class VerkaufskanalChangeSet<TAccount> : IVerkaufskanalChangeSet<TAccount>
    {
        public VerkaufskanalChangeSet(IEnumerable<TAccount> addedItems, IEnumerable<TAccount> modifiedItems)
        {
            // ToList copies now, so later changes to the caller's sequences are not seen and a
            // lazy query runs only once.
            AddedItems = addedItems.ToList();
            ModifiedItems = modifiedItems.ToList();
        }

        public IEnumerable<TAccount> AddedItems { get; }
        public IEnumerable<TAccount> ModifiedItems { get; }
        public bool IsEmpty() => !AddedItems.Any() && !ModifiedItems.Any();
    }
}
