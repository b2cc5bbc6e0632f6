namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Der Shop-Schlüssel (kShop). Steht für einen bestimmten Online-Shop, in der Regel ein CYLATRO-Shop.
    /// </summary>
    [DataContract(Name = "ShopKey")]
    [System.Serializable]
    [DebuggerDisplay("kShop = {kShop}")]
    public class ShopKey : IdentityKeyBase<ShopKey>
    {
        /// <summary>The cylatro wawi shop key</summary>
        /// <value>
        /// The cylatro wawi shop key.
        /// </value>
        public static readonly ShopKey CylatroWawiShopKey = new ShopKey(0);

        /// <summary>Initializes a new instance of the <see cref="ShopKey"/> class.</summary>
        public ShopKey()
            : this(-1)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ShopKey"/> class.</summary>
        /// <param name="kShop">The shop identifier.</param>
        public ShopKey(int kShop)
        {
            // kShop 0 is the CylatroWawiShopKey and counts as an existing key; only values of -1
            // or below are new.
            this.kShop = kShop;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj.GetType() == this.GetType() && this.Equals((ShopKey)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.kShop;
        }

        /// <inheritdoc />
        public override bool IsNew()
        {
            // Every negative value counts as new, not just the -1 that the default constructor
            // uses.
            return this.kShop <= -1;
        }

        /// <inheritdoc />
        public override bool Equals(ShopKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // New keys never equal another instance, so two default ShopKey() objects are unequal
            // even though both hold -1 and share a hash code.
            return !this.IsNew() && this.kShop == other.kShop;
        }

        /// <summary>
        /// Gets the kShop.
        /// </summary>
        /// <value>
        /// The kShop.
        /// </value>
        [Key]
        [DataMember(Name = "kShop")]
        public int kShop { get; internal set; }
    }
}
