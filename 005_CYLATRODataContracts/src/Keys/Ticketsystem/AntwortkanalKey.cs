/*
 * Ticket-system key over TicketSystemKey; constructing without arguments gives identifier 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class AntwortkanalKey : TicketSystemKey
    {
        public AntwortkanalKey() : this(0)
        {
        }

        public AntwortkanalKey(int identifier)
            : base(identifier)
        {
        }
    }
}
