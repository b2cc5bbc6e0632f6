/*
 * Ticket-system key over TicketSystemKey; the parameterless constructor chains with identifier 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TelefonatDraftAttachmentKey : TicketSystemKey
    {
        public TelefonatDraftAttachmentKey() : this(0)
        {
        }

        public TelefonatDraftAttachmentKey(int draft)
            : base(draft)
        {
        }
    }
}
