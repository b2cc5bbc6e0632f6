/*
 * Ticket-system key over TicketSystemKey; the default constructor passes 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class MessageTypeKey : TicketSystemKey
    {
        public MessageTypeKey()
            : this(0)
        {
        }

        public MessageTypeKey(int key)
            : base(key)
        {
        }
    }
}
