/*
 * Declares mobile supplier lookups: a paged list of suppliers, and a paged list of suppliers with
 * open orders in one warehouse for the given article EAN strings.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Lieferant;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileLieferantDataGateway
    {
        List<MobileLieferantDto> GetLieferanten(int start, int length);

        List<MobileLieferantDto> GetLieferantenWithOpenOrdersByArtikel(WarenlagerKey warenlagerKey, List<string> artikelEaNs, int start, int length);
    }
}
