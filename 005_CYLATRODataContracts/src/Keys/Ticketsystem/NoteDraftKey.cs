/*
 * Ticket-system key over TicketSystemKey; the default constructor passes 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class NoteDraftKey : TicketSystemKey
    {
        public NoteDraftKey() : this(0)
        {
        }

        public NoteDraftKey(int draft)
            : base(draft)
        {
        }
    }
}
