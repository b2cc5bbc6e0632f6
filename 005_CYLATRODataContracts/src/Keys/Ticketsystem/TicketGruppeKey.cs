/*
 * Ticket-system key handing its int to TicketSystemKey; the default constructor chains to the int
 * constructor with identifier 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TicketGruppeKey : TicketSystemKey
    {
        #region Constructors

        public TicketGruppeKey() : this(0)
        {
        }

        public TicketGruppeKey(int key)
            : base(key)
        {
        }

        #endregion
    }
}
