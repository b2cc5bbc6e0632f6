namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AmazonAuftrag.
    /// </summary>
    [DataContract(Name = "AmazonAuftragKey")]
    [System.Serializable]
    [DebuggerDisplay("kAmazonAuftrag: {kAmazonAuftrag}")]
    public class AmazonAuftragKey : SimpleIdentityKeyBase<AmazonAuftragKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AmazonAuftragKey"/> class.</summary>
        public AmazonAuftragKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AmazonAuftragKey"/> class.</summary>
        /// <param name="kAmazonAuftrag">The kAmazonAuftrag.</param>
        public AmazonAuftragKey(int kAmazonAuftrag)
            : base(kAmazonAuftrag)
        {
        }

        /// <summary>Gets the kAmazonAuftrag.</summary>
        [DataMember(Name = "kAmazonAuftrag")]
        [Key]
        public int kAmazonAuftrag
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
