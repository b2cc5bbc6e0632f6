using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Domain.Wawi.Vertriebswege.Shop
{
    /// <summary>
    /// The shop configurations loaded for the older shop editor, with the saved shops removed since loading.
    /// </summary>
    public class ShopConfigurationModel
    {
        private readonly List<ShopConfiguration> _shops;
        private readonly List<ShopConfiguration> _deleted = new List<ShopConfiguration>();

        public ShopConfigurationModel(IEnumerable<ShopConfiguration> shops)
        {
            _shops = shops.ToList();
        }

        public IReadOnlyList<ShopConfiguration> Shops => _shops;

        /// <summary>A new shop under the given name; its connection has still to be tested.</summary>
        public static ShopConfiguration CreateShop(string internalName)
        {
            return new ShopConfiguration { Key = new ShopKey(), InternalName = internalName, NeedsConnectionTest = true };
        }

        public void AddShop(ShopConfiguration shop)
        {
            _shops.Add(shop);
        }

        public bool RemoveShop(ShopConfiguration shop)
        {
            if (!_shops.Remove(shop))
            {
                return false;
            }

            if (!shop.Key.IsNew())
            {
                _deleted.Add(shop);
            }

            return true;
        }

        public ShopConfigurationChangeSet GetChangeSet()
        {
            return new ShopConfigurationChangeSet { SavedItems = _shops.ToList(), DeletedItems = _deleted.ToList() };
        }
    }
}
