/*
 * Ticket-system key handing its int identifier to TicketSystemKey; constructing without an
 * argument yields identifier 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class NachrichtAnhangKey : TicketSystemKey
    {
        public NachrichtAnhangKey() : this(0)
        {
        }

        public NachrichtAnhangKey(int identifier)
            : base(identifier)
        {
        }
    }
}
