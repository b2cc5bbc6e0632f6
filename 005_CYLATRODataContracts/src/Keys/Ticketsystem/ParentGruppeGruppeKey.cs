/*
 * Ticket-system key passing its int to TicketSystemKey; the parameterless constructor chains with
 * identifier 0.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class ParentGruppeGruppeKey : TicketSystemKey
    {
        public ParentGruppeGruppeKey() : this(0)
        {
        }

        public ParentGruppeGruppeKey(int key)
            : base(key)
        {
        }
    }
}
