/*
 * Ticket-system key whose single int goes straight to TicketSystemKey; the parameterless form
 * chains with 0 as identifier.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class AusgangskanalBenutzerSignaturKey : TicketSystemKey
    {
        public AusgangskanalBenutzerSignaturKey() : this(0)
        {
        }

        public AusgangskanalBenutzerSignaturKey(int kAusgangskanalEmailBenutzerSignatur)
            : base(kAusgangskanalEmailBenutzerSignatur)
        {
        }
    }
}
