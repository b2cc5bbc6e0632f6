/*
 * Declares the mobile warehouse contract for supplier orders: reading one order, listing open
 * orders by article EANs or by supplier within a warehouse, creating an order for a supplier and
 * user, writing an order line, completing an order, and setting its target warehouse.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Bestellung;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileBestellungDataGateway
    {
        MobileLieferantenBestellungDto GetLieferantenBestellung(LieferantenBestellungKey lieferantenBestellungKey);

        /// <summary>
        /// start skips records and length caps how many come back, so callers page through results;
        /// artikelEaNs is a list of EAN strings matched against open orders.
        /// </summary>
        List<MobileLieferantenBestellungDto> GetOpenOrdersByArtikel(WarenlagerKey warenlagerKey, List<string> artikelEaNs, int start, int length);

        List<MobileLieferantenBestellungDto> GetOpenOrdersByLieferant(WarenlagerKey warenlagerKey, LieferantKey lieferantKey);

        /// <summary>
        /// Creates a new order in the given warehouse for the given supplier and user and returns
        /// it as a MobileLieferantenBestellungDto.
        /// </summary>
        MobileLieferantenBestellungDto GenerateLieferantenbestellung(WarenlagerKey warenlagerKey, LieferantKey lieferantKey,
            BenutzerKey benutzerKey);

        /// <summary>
        /// Writes the article with quantity menge and price fEkNetto to the order and returns the
        /// key of the affected order line.
        /// </summary>
        LieferantenBestellungPosKey UpdateLieferantenBestellung(LieferantenBestellungKey lieferantenBestellungKey, LieferantKey lieferantKey, ArtikelKey artikelKey, double menge, double fEkNetto);

        /// <summary>
        /// CompleteLieferantenBestellung
        /// </summary>
        /// <param name="lieferantenBestellungKey"></param>
        bool CompleteLieferantenBestellung(WarenlagerKey warenlagerKey, LieferantenBestellungKey lieferantenBestellungKey);

        /// <summary>
        /// Sets the warehouse that the given order targets.
        /// </summary>
        void SetZiellager(LieferantenBestellungKey lieferantenBestellungKey, WarenlagerKey warenlagerKey);
    }
}
