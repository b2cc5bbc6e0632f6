/*
 * Declares data access for linking a customer to customer groups per shop and for the vouchers
 * tied to one customer and shop: reading both, listing the groups offered for linking, saving each
 * kind, and deleting vouchers by key alone.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

namespace CYLATRO.Data.Contracts.Gateways.Kundenverwaltung
{
    public interface IKundenGruppeShopDataGateway
    {
        IEnumerable<KundenGruppeShopZuordnungDto> GetZuordnungen(KundeKey kundeKey);
        IEnumerable<KundenGruppeShopGutscheinDto> GetGutscheine(KundeKey kundeKey, ShopKey shopKey);
        IEnumerable<KundenGruppeShopDto> GetAvailableKundenGruppenForZuordnung();
        void SaveZuordnungen(IList<KundenGruppeShopZuordnungDto> zuordnungen);
        void SaveGutscheine(IEnumerable<KundenGruppeShopGutscheinDto> gutscheine);
        void DeleteGutscheine(IEnumerable<GutscheinKey> gutscheine);
    }
}
