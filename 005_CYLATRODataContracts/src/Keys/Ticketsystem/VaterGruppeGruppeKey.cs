/*
 * Ticket-system key over TicketSystemKey; the parameterless constructor chains with identifier 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class VaterGruppeGruppeKey : TicketSystemKey
    {
        public VaterGruppeGruppeKey() : this(0)
        {
        }

        public VaterGruppeGruppeKey(int ticket)
            : base(ticket)
        {
        }
    }
}
