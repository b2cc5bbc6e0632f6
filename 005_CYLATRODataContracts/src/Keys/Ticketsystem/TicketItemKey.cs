/*
 * Ticket-system key over TicketSystemKey; without an argument the identifier passed on is 0.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TicketItemKey : TicketSystemKey
    {
        public TicketItemKey() : this(0)
        {
        }

        public TicketItemKey(int identifier)
            : base(identifier)
        {
        }
    }
}
