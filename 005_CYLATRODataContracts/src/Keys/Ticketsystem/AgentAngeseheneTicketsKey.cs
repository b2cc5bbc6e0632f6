/*
 * Ticket-system key that hands its int identifier to TicketSystemKey; the parameterless
 * constructor chains to identifier 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    using CYLATRO.Data.Contracts.Keys;

    public class AgentAngeseheneTicketsKey : TicketSystemKey
    {
        public AgentAngeseheneTicketsKey() : this(0)
        {
        }

        public AgentAngeseheneTicketsKey(int identifier)
            : base(identifier)
        {
        }
    }
}
