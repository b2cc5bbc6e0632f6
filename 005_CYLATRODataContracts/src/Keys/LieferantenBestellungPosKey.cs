namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for LieferantenBestellungPos.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LieferantenBestellungPosKey")]
    public class LieferantenBestellungPosKey : SimpleIdentityKeyBase<LieferantenBestellungPosKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LieferantenBestellungPosKey" /> class.
        /// </summary>
        public LieferantenBestellungPosKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LieferantenBestellungPosKey" /> class.
        /// </summary>
        /// <param name="kLieferantenBestellungPos">The Lieferanten Bestellung Pos key.</param>
        public LieferantenBestellungPosKey(int kLieferantenBestellungPos)
            : base(kLieferantenBestellungPos)
        {
        }

        /// <summary>
        /// Key for the KLieferantenBestellungPos attribute.
        /// </summary>
        [Key]
        [DataMember(Name = "KLieferantenBestellungPos")]
        public int KLieferantenBestellungPos
        {
            // View of the base identifier; the data member name starts with an
            // upper-case K, unlike the other keys, and is part of the serialized contract.
            get { return this.Identifier; }
            private set => this.Identifier = value;
        }
    }
}
