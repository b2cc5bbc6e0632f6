using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.ShopAbgleich
{
    /// <summary>
    /// Contract for the queue of articles waiting for shop synchronisation.
    /// </summary>
    public interface IShopAbgleichDataGateway
    {
        /// <summary>
        /// Entfernt alle Artikel aus der Shop-Abgleich Liste
        /// </summary>
        /// <param name="artikelKeys">ArtikelKeys</param>
        void RemoveArtikelFromQueue(IEnumerable<ArtikelKey> artikelKeys);
    }
}
