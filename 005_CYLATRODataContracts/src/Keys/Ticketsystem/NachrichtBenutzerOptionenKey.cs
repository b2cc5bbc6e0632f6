/*
 * Ticket-system key that forwards its int to TicketSystemKey; the parameterless constructor chains
 * to the int constructor with identifier 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class NachrichtBenutzerOptionenKey : TicketSystemKey
    {
        #region Constructors

        public NachrichtBenutzerOptionenKey() : this(0)
        {
        }

        public NachrichtBenutzerOptionenKey(int ticket)
            : base(ticket)
        {
        }

        #endregion
    }
}
