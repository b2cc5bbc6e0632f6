/*
 * Ticket-system key passing its int identifier to TicketSystemKey; the parameterless constructor
 * supplies 0.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TicketKey : TicketSystemKey
    {
        public TicketKey() : this(0)
        {
        }

        public TicketKey(int identifier)
            : base(identifier)
        {
        }
    }
}
