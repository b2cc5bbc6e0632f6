namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AuftragKampagne.
    /// </summary>
    [DataContract(Name = "AuftragKampagneKey")]
    [System.Serializable]
    [DebuggerDisplay("kAuftragKampagne: {kAuftragKampagne}")]
    public class AuftragKampagneKey : SimpleIdentityKeyBase<AuftragKampagneKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AuftragKampagneKey"/> class.</summary>
        public AuftragKampagneKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AuftragKampagneKey"/> class.</summary>
        /// <param name="kAuftragKampagne">The kAuftragKampagne.</param>
        public AuftragKampagneKey(int kAuftragKampagne)
            : base(kAuftragKampagne)
        {
        }

        /// <summary>Gets the kAuftragKampagne.</summary>
        [DataMember(Name = "kAuftragKampagne")]
        [Key]
        public int kAuftragKampagne
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
