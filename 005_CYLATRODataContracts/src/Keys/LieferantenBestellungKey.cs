namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for LieferantenBestellung.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LieferantenBestellungKey")]
    public class LieferantenBestellungKey : SimpleIdentityKeyBase<LieferantenBestellungKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LieferantenBestellungKey" /> class.
        /// </summary>
        public LieferantenBestellungKey()
            : base(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LieferantenBestellungKey" /> class.
        /// </summary>
        /// <param name="klieferantenBestellung">The Lieferanten Bestellung key.</param>
        public LieferantenBestellungKey(int klieferantenBestellung)
            : base(klieferantenBestellung)
        {
        }

        /// <summary>
        /// Key for the klieferantenBestellung attribute.
        /// </summary>
        [Key]
        [DataMember(Name = "klieferantenBestellung")]
        public int klieferantenBestellung
        {
            // View of the base identifier; the data member name starts with a lower-case
            // k and is part of the serialized contract.
            get { return this.Identifier; }
            private set => this.Identifier = value;
        }
    }
}
