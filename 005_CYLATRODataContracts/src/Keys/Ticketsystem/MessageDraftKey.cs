/*
 * Ticket-system key over TicketSystemKey; the parameterless constructor supplies identifier 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class MessageDraftKey : TicketSystemKey
    {
        public MessageDraftKey()
            : this(0)
        {
        }

        public MessageDraftKey(int draft)
            : base(draft)
        {
        }
    }
}
