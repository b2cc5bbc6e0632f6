/*
 * Converts billing rows and their positions from the fulfillment network database model into
 * billing DTOs. Each raw integer column is wrapped in its matching key type. Numeric position
 * values are cast to decimal, and the stored type number is cast to BillingPosType. Sequence
 * helpers apply the single-item mappings through Select.
 */
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Wawi.Abrechnung.Contracts;

using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    internal static class CylatroVAbrechungMapper
    {
        internal static IEnumerable<BillingDto> MapToBillingDto(this IEnumerable<cylatroVabrechnung> src)
        {
            return src.Select(MapToBillingDto);
        }

        /// <summary>
        /// OrderCreated is derived from kBestellung alone. For example, 0 gives false and 57 gives
        /// true. OrderKey is built even for 0, so callers should check OrderCreated rather than
        /// null. Positions are materialized with ToList during mapping.
        /// </summary>
        internal static BillingDto MapToBillingDto(this cylatroVabrechnung src)
        {
            return new BillingDto
            {
                BillingKey = new CYLATRO.Data.Contracts.Keys.BillingKey(src.kAbrechnung),
                BillbingNumber = src.cAbrechnungsNummer,
                BillingFromDate = src.dAbrechnungVon,
                BillingUpToDate = src.dAbrechnungBis,
                CustomerKey = new CYLATRO.Data.Contracts.Keys.KundeKey(src.kKunde),
                UserKey = new CYLATRO.Data.Contracts.Keys.BenutzerKey(src.kBenutzer),
                CompanyKey = new CYLATRO.Data.Contracts.Keys.FirmaKey(src.kFirma),
                Note = src.cAnmerkung,
                OrderCreatedDate = src.dAuftragErstellt,
                OrderKey = new CYLATRO.Data.Contracts.Keys.VerkaufAuftragKey(src.kBestellung),
                OrderNumber = src.cBestellNr,
                OrderCreated = src.kBestellung > 0,
                Positions = src.Positionen.MapToBillingPosDtoList().ToList(),
            };
        }
        /// <summary>
        /// nType is cast to BillingPosType without a range check, so a stored number with no enum
        /// member becomes an unnamed enum value. Quantity keeps its type, while prices, VAT and
        /// discount are cast to decimal.
        /// </summary>
        internal static BillingPosDto MapToBillingPosDto(this cylatroAbrechnungpos src)
        {
            return new BillingPosDto
            {
                ArtikelKey = new CYLATRO.Data.Contracts.Keys.ArtikelKey(src.kArtikel),
                BillingKey = new CYLATRO.Data.Contracts.Keys.BillingKey(src.kAbrechnung),
                PriceNetto = (decimal)src.fVKNetto,
                PriceBrutto = (decimal)src.fVKPreis,
                Vat = (decimal)src.fMwSt,
                Quantity = src.fAnzahl,
                Discount = (decimal)src.fRabatt,
                ProductName = src.cBezeichnung,
                ProductSku = src.cArtNr,
                ProductUnit = src.cEinheit,
                Type = (BillingPosType)src.nType,
                Sort = src.nSort,
                Hint = src.cHinweis
            };
        }
        /// <summary>
        /// Lazy: positions are mapped only when enumerated. MapToBillingDto forces this with
        /// ToList.
        /// </summary>
        internal static IEnumerable<BillingPosDto> MapToBillingPosDtoList(this IEnumerable<cylatroAbrechnungpos> src)
        {
            return src.Select(MapToBillingPosDto);
        }


    }
}
