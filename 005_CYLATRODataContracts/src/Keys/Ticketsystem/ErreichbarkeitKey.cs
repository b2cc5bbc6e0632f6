/*
 * Ticket-system key over TicketSystemKey; the parameterless constructor chains to the int
 * constructor with 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class ErreichbarkeitKey : TicketSystemKey
    {
        public ErreichbarkeitKey() : this(0)
        {
        }

        public ErreichbarkeitKey(int identifier)
            : base(identifier)
        {
        }
    }
}
