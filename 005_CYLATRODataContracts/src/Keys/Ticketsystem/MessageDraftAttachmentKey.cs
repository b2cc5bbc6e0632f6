/*
 * Ticket-system key passing its int to TicketSystemKey; the default constructor uses 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class MessageDraftAttachmentKey : TicketSystemKey
    {
        public MessageDraftAttachmentKey() : this(0)
        {
        }

        public MessageDraftAttachmentKey(int draft)
            : base(draft)
        {
        }
    }
}
