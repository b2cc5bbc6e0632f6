/*
 * Ticket-system key handing its int identifier to TicketSystemKey; the parameterless constructor
 * chains to the int one with 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class VordefinierteAntwortKey : TicketSystemKey
    {
        public VordefinierteAntwortKey() : this(0)
        {
        }

        public VordefinierteAntwortKey(int identifier)
            : base(identifier)
        {
        }
    }
}
