/*
 * Ticket-system key over TicketSystemKey; the parameterless constructor chains to the int one with
 * 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class NotizKey : TicketSystemKey
    {
        public NotizKey() : this(0)
        {
        }

        public NotizKey(int identifier)
            : base(identifier)
        {
        }
    }
}
