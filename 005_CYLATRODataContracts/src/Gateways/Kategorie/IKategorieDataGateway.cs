using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Kategorie
{
    /// <summary>
    /// Contract for reading the category tree and moving categories within it. Lookups take single
    /// keys or key sets, and return DTOs or keys.
    /// </summary>
    public interface IKategorieDataGateway
    {
        /// <summary>
        /// Gibt alle Kindkategorien einer einzelnen Kategorie als KategorieDto zurück.
        /// </summary>
        /// <param name="kategorieKey">KategorieKey der Oberkategorie.</param>
        /// <returns>Alle Kindkategorien einer Kategorie als KategorieDto.</returns>
        List<KategorieDto> GetDirectChildKategorieTreeItems(KategorieKey kategorieKey);

        /// <summary>
        /// Gibt alle Kindkategorien für mehrere Kategorie als KategorieDto zurück.
        /// </summary>
        /// <param name="kategorieKeys">KategorieKeys der Oberkategorien.</param>
        /// <returns>Alle Kindkategorien einer Kategorie als KategorieDto.</returns>
        List<KategorieDto> GetDirectChildKategorieTreeItems(IEnumerable<KategorieKey> kategorieKeys);

        /// <summary>
        /// Gibt alle KategorieKeys von Kindkategorien für alle übergebenen KategorieKeys zurück.
        /// </summary>
        /// <param name="kategorieKeys">Übergeordneten KategorieKeys.</param>
        /// <returns>Alle KategorieKeys der Kindkategorien für alle übergebenen KategorieKeys</returns>
        List<KategorieKey> GetRecursiveChildKategorieKeys(IEnumerable<KategorieKey> kategorieKeys);

        /// <summary>
        /// Gibt alle verfügbaren Kategorien als KategorieDto zurück.
        /// </summary>
        /// <returns>Alle verfügbaren Kategorien als KategorieDto.</returns>
        IEnumerable<KategorieDto> GetKategorieTreeItemsAll();
        /// <summary>
        /// Returns the categories of one shop. Which categories belong to a shop is decided by the
        /// implementation.
        /// </summary>
        List<KategorieDto> GetKategorieTreeItemsByShop(ShopKey shopKey);
        /// <summary>
        /// Takes a concrete List, so callers must materialise their key set before the call.
        /// </summary>
        List<KategorieDto> GetKategorieTreeItemsByKey(List<KategorieKey> kategorieKeys);
        /// <summary>
        /// Re-parents a category. The first key is the one that moves; the second is its new
        /// parent.
        /// </summary>
        void SetNewParentKategorie(KategorieKey kategorieKeyToUpdate, KategorieKey newParentKategorieKey);

        /// <summary>
        /// Gibt alle KategorieKeys der in der CYLATRO-Wawi vorhanden Kategorien zurück.
        /// </summary>
        /// <returns>Alle verfügbaren KategorieKeys</returns>
        List<KategorieKey> GetAllKategorieKeys();

        /// <summary>
        /// Überprüft ob die CYLATRO-Wawi Kategorie bereits Artikel enthält
        /// </summary>
        /// <param name="kategorieKey">KategorieKey</param>
        bool HasArtikel(KategorieKey kategorieKey);

        /// <summary>
        /// Gibt die WurzelKategorien des Shops als KategorieKey zurück.
        /// </summary>
        /// <returns>WurzelKategorien des Shops.</returns>
        List<KategorieKey> GetShopWurzelKategorien();
    }
}
