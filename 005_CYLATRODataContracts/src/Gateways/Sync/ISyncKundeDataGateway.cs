/*
 * Declares data access used when syncing customers with shops: reading a customer's attributes and
 * its addresses for one shop, then saving a customer-group shop assignment and a list of addresses
 * for a shop.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.Sync;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Sync
{
    public interface ISyncKundeDataGateway
    {
        IEnumerable<SyncKundeAttributDto> GetSyncKundenAttribute(KundeKey key);
        /// <summary>
        /// The shop is passed here as a plain integer kShop, while SaveAdressen takes a whole
        /// SyncShopDto.
        /// </summary>
        IEnumerable<SyncKundeAdresseDto> GetSyncKundenAdressen(KundeKey kundeKundeKey, int kShop);
        void SaveZuordnung(KundenGruppeShopZuordnungDto shopzuordnung);
        void SaveAdressen(List<SyncKundeAdresseDto> adressen, SyncShopDto shop);
    }
}
