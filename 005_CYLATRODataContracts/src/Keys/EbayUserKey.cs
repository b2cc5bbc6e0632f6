namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for EbayUser.
    /// </summary>
    [DataContract(Name = "EbayUserKey")]
    [System.Serializable]
    [DebuggerDisplay("kEbayUser: {kEbayUser}")]
    public class EbayUserKey : SimpleIdentityKeyBase<EbayUserKey>
    {
        /// <summary>Initializes a new instance of the <see cref="EbayUserKey"/> class.</summary>
        public EbayUserKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EbayUserKey"/> class.</summary>
        /// <param name="kEbayUser">The kEbayUser.</param>
        public EbayUserKey(int kEbayUser)
            : base(kEbayUser)
        {
        }

        /// <summary>Gets the kEbayUser.</summary>
        [DataMember(Name = "kEbayUser")]
        [Key]
        public int kEbayUser
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
