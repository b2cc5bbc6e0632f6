/*
 * Ticket-system key handing its int identifier to TicketSystemKey; without an argument the
 * identifier is 0.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class NotizAnhangKey : TicketSystemKey
    {
        public NotizAnhangKey() : this(0)
        {
        }

        public NotizAnhangKey(int identifier)
            : base(identifier)
        {
        }
    }
}
