namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AmazonAuftragPosition.
    /// </summary>
    [DataContract(Name = "AmazonAuftragPositionKey")]
    [System.Serializable]
    [DebuggerDisplay("kAmazonAuftragPosition: {kAmazonAuftragPosition}")]
    public class AmazonAuftragPositionKey : SimpleIdentityKeyBase<AmazonAuftragPositionKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AmazonAuftragPositionKey"/> class.</summary>
        public AmazonAuftragPositionKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AmazonAuftragPositionKey"/> class.</summary>
        /// <param name="kAmazonAuftragPosition">The kAmazonAuftragPosition.</param>
        public AmazonAuftragPositionKey(int kAmazonAuftragPosition)
            : base(kAmazonAuftragPosition)
        {
        }

        /// <summary>Gets the kAmazonAuftragPosition.</summary>
        [DataMember(Name = "kAmazonAuftragPosition")]
        [Key]
        public int kAmazonAuftragPosition
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
