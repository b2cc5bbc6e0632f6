using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Shop
{
    /// <summary>
    /// Contract for checking articles and categories against the shop databases.
    /// </summary>
    public interface IShopDataGateway
    {
        /// <summary>
        /// Gibt alle übergebenen ArtikelKeys als IEnumerable zurück, welche sich mit kVaterArtikel &lt;> 0 in tArtikelShop befinden und nvarchar(9) tArtikel.cAktive = 'Y' / nvarchar(9) tArtikel.cLagerKleinerNull = 'N' entsprechen.
        /// </summary>
        /// <param name="artikelKeys">Liste der zu prüfender ArtikelKeys.</param>
        /// <returns>Alle übergebenen ArtikelKeys als IEnumerable, welche sich mit kVaterArtikel &lt;> 0 in tArtikelShop befinden und nvarchar(9) tArtikel.cAktive = 'Y' / nvarchar(9) tArtikel.cLagerKleinerNull = 'N' entsprechen.</returns>
        IEnumerable<ArtikelKey> GetActiveShopArtikel(IEnumerable<ArtikelKey> artikelKeys);
        /// <summary>
        /// Gibt die ShopKeys der im CYLATRO-Shop verfügbaren Shops zurück.
        /// </summary>
        /// <returns>Liste von ShopKeys der im CYLATRO-Shop hinterlegten Shop-Datenbanken.</returns>
        IEnumerable<ShopKey> GetShopsWithRootCategory();

        /// <summary>
        /// Returns every shop whose root category tree contains the given category.
        /// </summary>
        IEnumerable<ShopKey> GetShopsWhereCategoryIsInRootCategoryTree(KategorieKey kategorieKey);

        /// <summary>
        /// Batched form of the lookup above. The keys are processed in sets of at most maxSetSize,
        /// which defaults to 100. For example, 250 keys are split into sets of 100, 100 and 50. The
        /// result groups the matching category keys by shop.
        /// </summary>
        IDictionary<ShopKey, IList<KategorieKey>> GetShopsWhereCategoriesAreInRootCategoryTreeInSetsOf(IEnumerable<KategorieKey> kategorieKeys, int maxSetSize = 100);
    }
}
