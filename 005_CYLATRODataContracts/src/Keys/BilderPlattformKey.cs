/*
 * Composite key made from a ShopKey, a PlattformKey and an EbayUserKey, any of which may be null.
 * Equality compares the inner integer ids rather than the key objects, and the hash mixes the
 * three component hashes. IsNew always reports false, so such a key never counts as unsaved.
 */
namespace CYLATRO.Data.Contracts.Keys
{
    public sealed class BilderPlattformKey : IdentityKeyBase<BilderPlattformKey>
    {
        public BilderPlattformKey(ShopKey shopKey, PlattformKey plattformKey, EbayUserKey ebayUserKey)
        {
            this.ShopKey = shopKey;
            this.PlattformKey = plattformKey;
            this.EbayUserKey = ebayUserKey;
        }

        public ShopKey ShopKey { get; }

        public PlattformKey PlattformKey { get; }

        public EbayUserKey EbayUserKey { get; }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each null component adds 0 to the hash. Multiplying by 397 before the XOR makes
                // the order of the parts matter, and unchecked lets overflow wrap instead of
                // throwing.
                var hashCode = (this.ShopKey != null ? this.ShopKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.PlattformKey != null ? this.PlattformKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.EbayUserKey != null ? this.EbayUserKey.GetHashCode() : 0);
                return hashCode;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((BilderPlattformKey)obj);
        }

        public override bool Equals(BilderPlattformKey other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Null-conditional access turns a missing part into null, and object.Equals treats two
            // nulls as equal, so two keys that both lack the same part still match.
            return
                   Equals(this.ShopKey?.kShop, other.ShopKey?.kShop)
                && Equals(this.PlattformKey?.kPlattform, other.PlattformKey?.kPlattform)
                && Equals(this.EbayUserKey?.kEbayUser, other.EbayUserKey?.kEbayUser);
        }

        public override bool IsNew()
        {
            return false;
        }
    }
}
