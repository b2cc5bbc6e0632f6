/*
 * Ticket-system key over TicketSystemKey; the default constructor passes 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TelefonatDraftKey : TicketSystemKey
    {
        public TelefonatDraftKey() : this(0)
        {
        }

        public TelefonatDraftKey(int draft)
            : base(draft)
        {
        }
    }
}
