/*
 * Ticket-system key over TicketSystemKey; the default constructor passes 0.
 */
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class EMailAbgleichKey : TicketSystemKey
    {
        public EMailAbgleichKey() : this(0)
        {
        }

        public EMailAbgleichKey(int key)
            : base(key)
        {
        }
    }
}
