namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for EbayItem.
    /// </summary>
    [DataContract(Name = "EbayItemKey")]
    [System.Serializable]
    [DebuggerDisplay("kEbayItem: {kEbayItem}")]
    public class EbayItemKey : SimpleIdentityKeyBase<EbayItemKey>
    {
        /// <summary>Initializes a new instance of the <see cref="EbayItemKey"/> class.</summary>
        public EbayItemKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EbayItemKey"/> class.</summary>
        /// <param name="kEbayItem">The kEbayItem.</param>
        public EbayItemKey(int kEbayItem)
            : base(kEbayItem)
        {
        }

        /// <summary>Gets the kEbayItem.</summary>
        [DataMember(Name = "kEbayItem")]
        [Key]
        public int kEbayItem
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
