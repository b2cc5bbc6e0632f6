/*
 * Ticket-system key over TicketSystemKey; the parameterless constructor chains with identifier 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class NoteDraftAttachmentKey : TicketSystemKey
    {
        public NoteDraftAttachmentKey() : this(0)
        {
        }

        public NoteDraftAttachmentKey(int draft)
            : base(draft)
        {
        }
    }
}
