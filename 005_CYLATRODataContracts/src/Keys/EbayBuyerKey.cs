namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for EbayBuyer.
    /// </summary>
    [DataContract(Name = "EbayBuyerKey")]
    [System.Serializable]
    [DebuggerDisplay("kEbayBuyer: {kEbayBuyer}")]
    public class EbayBuyerKey : SimpleIdentityKeyBase<EbayBuyerKey>
    {
        /// <summary>Initializes a new instance of the <see cref="EbayBuyerKey"/> class.</summary>
        public EbayBuyerKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EbayBuyerKey"/> class.</summary>
        /// <param name="kEbayBuyer">The kEbayBuyer.</param>
        public EbayBuyerKey(int kEbayBuyer)
            : base(kEbayBuyer)
        {
        }

        /// <summary>Gets the kEbayBuyer.</summary>
        [DataMember(Name = "kEbayBuyer")]
        [Key]
        public int kEbayBuyer
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
