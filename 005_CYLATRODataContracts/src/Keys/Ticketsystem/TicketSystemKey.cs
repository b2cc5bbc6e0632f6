using System;

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    /// <summary>
    /// Base of the ticket system keys: an integer identifier, 0 for a record not yet stored.
    /// Two keys are equal when they are of the same type and hold the same stored identifier.
    /// </summary>
    public abstract class TicketSystemKey : IIdentityKey, IEquatable<TicketSystemKey>
    {
        protected TicketSystemKey(int identifier)
        {
            Identifier = identifier;
        }

        public int Identifier { get; }

        public bool IsNew() => Identifier == 0;

        public bool Equals(TicketSystemKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return other.GetType() == GetType() && !IsNew() && Identifier == other.Identifier;
        }

        public override bool Equals(object obj) => Equals(obj as TicketSystemKey);

        public override int GetHashCode() => IsNew() ? base.GetHashCode() : Identifier;
    }
}
