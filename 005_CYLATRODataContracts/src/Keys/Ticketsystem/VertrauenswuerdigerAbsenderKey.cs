/*
 * Ticket-system key over TicketSystemKey; the default constructor chains to the int constructor
 * with 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class VertrauenswuerdigerAbsenderKey : TicketSystemKey
    {
        public VertrauenswuerdigerAbsenderKey() : this(0)
        {
        }

        public VertrauenswuerdigerAbsenderKey(int key)
            : base(key)
        {
        }
    }
}
