// ReSharper disable InconsistentNaming

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    /// <summary>
    /// Schlüssel einer Eingangskanal-Email-Label-Beziehung
    /// </summary>
    /// <seealso cref="TicketSystemKey" />
    public class EingangskanalEmailLabelKey : TicketSystemKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EingangskanalEmailLabelKey"/> class.
        /// </summary>
        public EingangskanalEmailLabelKey() : this(default)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EingangskanalEmailLabelKey"/> class.
        /// </summary>
        /// <param name="key">Schlüssel zu einer Eingangskanal-Email-Label-Beziehung</param>
        public EingangskanalEmailLabelKey(int key) : base(key)
        {
        }
    }
}
