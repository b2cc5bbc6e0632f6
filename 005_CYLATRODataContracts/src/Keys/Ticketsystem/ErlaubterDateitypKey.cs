/*
 * Ticket-system key handing its int identifier to TicketSystemKey; without an argument the
 * identifier is 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class ErlaubterDateitypKey : TicketSystemKey
    {
        public ErlaubterDateitypKey() : this(0)
        {
        }

        public ErlaubterDateitypKey(int key)
            : base(key)
        {
        }
    }
}
