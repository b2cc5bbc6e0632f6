/*
 * Ticket-system key passing its int to TicketSystemKey; the default constructor supplies 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    using CYLATRO.Data.Contracts.Keys;

    public class AgentReadingTicketKey : TicketSystemKey
    {
        public AgentReadingTicketKey() : this(0)
        {
        }

        public AgentReadingTicketKey(int key)
            : base(key)
        {
        }
    }
}
