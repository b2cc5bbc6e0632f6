/*
 * Ticket-system key that forwards its int to TicketSystemKey; the parameterless constructor chains
 * to the int one with 0.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TelefonatKey : TicketSystemKey
    {
        #region Constructors

        public TelefonatKey() : this(0)
        {
        }

        public TelefonatKey(int ticket)
            : base(ticket)
        {
        }

        #endregion
    }
}
