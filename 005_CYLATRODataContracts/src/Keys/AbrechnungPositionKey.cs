namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for a billing position.
    /// </summary>
    [DataContract(Name = "AbrechnungPositionKey")]
    [System.Serializable]
    [DebuggerDisplay("kAbrechnungPosition: {kAbrechnungPosition}")]
    public class AbrechnungPositionKey : SimpleIdentityKeyBase<AbrechnungPositionKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AbrechnungPositionKey"/> class.</summary>
        public AbrechnungPositionKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AbrechnungPositionKey"/> class.</summary>
        /// <param name="kAbrechnungPosition">The kAbrechnungPosition.</param>
        public AbrechnungPositionKey(int kAbrechnungPosition)
            : base(kAbrechnungPosition)
        {
        }

        /// <summary>Gets the kAbrechnungPosition.</summary>
        [DataMember(Name = "kAbrechnungPosition")]
        [Key]
        public int kAbrechnungPosition
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
