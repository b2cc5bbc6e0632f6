/*
 * Declares the operations that send a customer to a shop and store the shop-side results: one path
 * goes through a connector and returns an integer, the other goes to a CYLATRO shop asynchronously
 * and yields an upload result.
 */
using CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.Sync;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYLATRO.Data.Contracts.Gateways.Sync
{
    public interface ISyncServiceKunde
    {
        /// <summary>
        /// The parameter named kundeKey carries a full KundeDto, not a key.
        /// </summary>
        int SendKundeToConnector(SyncShopDto shop, KundeDto kundeKey);
        Task<KundeUploadResult> SendKundeToCYLATROShop(SyncShopDto shop, KundeDto kundeKey);
        void SaveInetKunde(int kInetKunde, KundeDto kundeInDB, SyncShopDto shop);
        void SaveInetAdressen(List<SyncKundeAdresseDto> adressen, SyncShopDto shop);
    }
}
