namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Auftrag.
    /// </summary>
    [DataContract(Name = "AuftragKey")]
    [System.Serializable]
    [DebuggerDisplay("kAuftrag: {kAuftrag}")]
    public class AuftragKey : SimpleIdentityKeyBase<AuftragKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AuftragKey"/> class.</summary>
        public AuftragKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AuftragKey"/> class.</summary>
        /// <param name="kAuftrag">The kAuftrag.</param>
        public AuftragKey(int kAuftrag)
            : base(kAuftrag)
        {
        }

        /// <summary>Gets the kAuftrag.</summary>
        [DataMember(Name = "kAuftrag")]
        [Key]
        public int kAuftrag
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
