/*
 * Ticket-system key handing its int identifier to TicketSystemKey; the parameterless constructor
 * chains to the int one with 0.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TelefonatAnhangKey : TicketSystemKey
    {
        #region Constructors

        public TelefonatAnhangKey() : this(0)
        {
        }

        public TelefonatAnhangKey(int ticket)
            : base(ticket)
        {
        }

        #endregion
    }
}
