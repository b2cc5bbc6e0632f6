// ReSharper disable InconsistentNaming
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class ParentLabelLabelKey : TicketSystemKey
    {
        /// <summary>
        /// Passes 0 to the int constructor, so a parameterless key holds the same value as default.
        /// </summary>
        public ParentLabelLabelKey() : this(0)
        {
        }

        public ParentLabelLabelKey(int key) : base(key)
        {
        }
    }
}
