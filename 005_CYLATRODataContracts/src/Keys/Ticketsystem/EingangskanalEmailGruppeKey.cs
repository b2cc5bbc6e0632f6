/*
 * Ticket-system key that forwards its int to TicketSystemKey; the parameterless constructor chains
 * to the int one with identifier 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class EingangskanalEmailGruppeKey : TicketSystemKey
    {
        #region Constructors

        public EingangskanalEmailGruppeKey() : this(0)
        {
        }

        public EingangskanalEmailGruppeKey(int key)
            : base(key)
        {
        }

        #endregion
    }
}
