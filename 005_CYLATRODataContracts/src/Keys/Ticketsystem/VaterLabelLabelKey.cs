// ReSharper disable InconsistentNaming
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem

{
    public class VaterLabelLabelKey : TicketSystemKey
    {
        public VaterLabelLabelKey() : this(0)
        {
        }

        /// <summary>
        /// The ticket argument is the key value itself, passed unchanged to the base constructor.
        /// </summary>
        public VaterLabelLabelKey(int ticket) : base(ticket)
        {
        }
    }
}
