// ReSharper disable InconsistentNaming
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TicketLabelKey : TicketSystemKey
    {
        /// <summary>
        /// Chains with 0, so a key built without arguments equals one built with default.
        /// </summary>
        public TicketLabelKey() : this(0)
        {
        }

        public TicketLabelKey(int key) : base(key)
        {
        }
    }
}
