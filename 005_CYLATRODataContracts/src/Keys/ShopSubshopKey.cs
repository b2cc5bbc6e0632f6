namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for ShopSubshop.
    /// </summary>
    [DataContract(Name = "ShopSubshopKey")]
    [System.Serializable]
    [DebuggerDisplay("kShopSubshop: {kShopSubshop}")]
    public class ShopSubshopKey : SimpleIdentityKeyBase<ShopSubshopKey>
    {
        /// <summary>Initializes a new instance of the <see cref="ShopSubshopKey"/> class.</summary>
        public ShopSubshopKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ShopSubshopKey"/> class.</summary>
        /// <param name="kShopSubshop">The kShopSubshop.</param>
        public ShopSubshopKey(int kShopSubshop)
            : base(kShopSubshop)
        {
        }

        /// <summary>Gets the kShopSubshop.</summary>
        [DataMember(Name = "kShopSubshop")]
        [Key]
        public int kShopSubshop
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
