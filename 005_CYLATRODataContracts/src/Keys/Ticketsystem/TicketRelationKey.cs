// ReSharper disable InconsistentNaming
namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class TicketRelationKey : TicketSystemKey
    {
        public TicketRelationKey() : this(0)
        {
        }

        /// <summary>
        /// Passes kTicketRelation straight to the base key constructor; the parameterless overload
        /// supplies 0 for it.
        /// </summary>
        public TicketRelationKey(int kTicketRelation) : base(kTicketRelation)
        {
        }
    }
}
