using System;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents a combination of SpracheKey and PlattformKey and eventually ShopKey
    /// Allowed combinations are:
    /// SpracheKey + PlattformKey
    /// and
    /// SpracheKey + PlattformKey + ShopKey where PlattformKey == (int)Plattform.CYLATROShop
    /// 
    /// </summary>
    public class PlattformAndSprache : System.IEquatable<PlattformAndSprache>
    {
        #region  Constructors
        /// <summary>
        /// With no shop given, the shop is stored as ShopKey(0), the same as the three-argument
        /// form with a null shop.
        /// </summary>
        public PlattformAndSprache(SpracheKey spracheKey, PlattformKey plattformKey) : this(spracheKey, plattformKey, new ShopKey(0))
        {
        }

        public PlattformAndSprache(SpracheKey spracheKey, PlattformKey plattformKey, ShopKey shopKey)
        {
            // A platform number of 0 is rejected, so every instance holds a nonzero platform. Only
            // the number is checked, not whether the combination is allowed.
            if (plattformKey.kPlattform == 0)
            {
                throw new ArgumentException("Invalid Plattform");
            }

            // A null shop, or one with kShop of 0 or below, is replaced by ShopKey(0). After
            // construction ShopKey is therefore never null, and "no shop" always means kShop 0.
            if (shopKey != null && shopKey.kShop > 0)
            {
                ShopKey = shopKey;
            }
            else
            {
                ShopKey = new ShopKey(0);
            }

            SpracheKey = spracheKey;
            PlattformKey = plattformKey;
        }
        #endregion

        public SpracheKey SpracheKey { get; }

        public PlattformKey PlattformKey { get; }

        public ShopKey ShopKey { get; }

        #region Equality members

        /// <inheritdoc cref="object.Equals(object)" />
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Only the exact runtime type matches, so a subclass instance with equal keys is never
            // equal.
            if (obj.GetType() != GetType())
                return false;

            return Equals((PlattformAndSprache)obj);
        }

        /// <summary>
        /// always use all three properties to compute the hashcode
        /// share ShopsAreEqual() method to check for kShop == 0 and == null when verifying equality
        /// for performace reasons
        /// </summary>
        public override int GetHashCode() =>
            (((SpracheKey != null ? SpracheKey.GetHashCode() : 0) * 397) ^ (PlattformKey != null ? PlattformKey.GetHashCode() : 0)) * 397 ^
            (ShopKey != null ? ShopKey.GetHashCode() : 0);

        /// <summary>
        /// A null shop counts as equal to a shop with kShop 0. Both mean "no shop", and this keeps
        /// Equals in step with the constructor's normalisation.
        /// </summary>
        private bool ShopsAreEqual(ShopKey shopKey, ShopKey otherShopKey)
        {
            if (shopKey == null && otherShopKey == null)
                return true;

            if (shopKey == null && otherShopKey.kShop == 0)
                return true;

            if (otherShopKey == null && shopKey.kShop == 0)
                return true;

            return Equals(shopKey, otherShopKey);
        }

        private bool PlattformsAreEqual(PlattformKey plattformKey, PlattformKey otherPlattformKey)
        {
            // Unlike shop and language, the platform is compared without a null case. A null
            // PlattformKey can never come from the constructor, because it reads kPlattform first.
            return plattformKey.Equals(otherPlattformKey);
        }

        /// <summary>
        /// A null language counts as equal to a language with kSprache 0. Two null languages are
        /// also equal.
        /// </summary>
        private bool SprachenAreEqual(SpracheKey spracheKey, SpracheKey otherSpracheKey)
        {
            if (spracheKey == null && otherSpracheKey == null)
                return true;

            if (spracheKey == null && otherSpracheKey.kSprache == 0)
                return true;

            if (otherSpracheKey == null && spracheKey.kSprache == 0)
                return true;

            return Equals(spracheKey, otherSpracheKey);
        }
        #endregion

        #region IEquatable<PlattformAndSprache> Members
        /// <summary>
        /// Determines whether the specified <see cref="PlattformAndSprache" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="PlattformAndSprache" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="PlattformAndSprache" /> is equal to this instance; otherwise,
        /// <c>false</c>.
        /// </returns>
        public bool Equals(PlattformAndSprache other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // All three parts must match. For example, (Sprache 1, Plattform 2, no shop) equals
            // (Sprache 1, Plattform 2, ShopKey(0)), but not (Sprache 1, Plattform 2, ShopKey(5)).
            return SprachenAreEqual(SpracheKey, other.SpracheKey) && PlattformsAreEqual(PlattformKey, other.PlattformKey) && ShopsAreEqual(ShopKey, other.ShopKey);
        }
        #endregion
    }
}
