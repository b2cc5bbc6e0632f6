/*
 * Converts outbound position DTOs into order position rows that all belong to one sales order.
 * Each position takes its order key from the caller. Numeric values are converted to decimal, and
 * the position type is translated so that the billing product type becomes 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Wawi.Abrechnung.Contracts;

using cylatroDatabase.classes.cylatroDBClasses.Verkauf;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    internal static class BestellPosMapper
    {
        /// <summary>
        /// Every position in the sequence receives the same orderKey. The rows are built through
        /// one Select passed to the list constructor.
        /// </summary>
        internal static cylatroAuftragpositionList MapToCylatroBestellposList(this IEnumerable<OutboundPosDto> src, VerkaufAuftragKey orderKey)
        {
            return new cylatroAuftragpositionList(src.Select(position => position.MapToCylatroBestellpos(orderKey)));
        }

        /// <summary>
        /// A missing FulfillmentProductKey gives kArtikel 0 instead of failing. ProductName fills
        /// both cName and cNameStandard. Quantity, price, VAT and discount go through
        /// Convert.ToDecimal.
        /// </summary>
        internal static cylatroAuftragposition MapToCylatroBestellpos(this OutboundPosDto src, VerkaufAuftragKey orderKey)
        {
            return new cylatroAuftragposition
            {
                kAuftrag = orderKey.kAuftrag,
                kArtikel = src.FulfillmentProductKey == null ? 0 : src.FulfillmentProductKey.kArtikel,
                fAnzahl = Convert.ToDecimal(src.Quantity),
                cName = src.ProductName,
                cNameStandard = src.ProductName,
                cArtNr = src.Sku,
                nType = (byte)GetPosType(src.PositionType),
                cHinweis = src.Hint,
                nSort = src.Sort,
                FulfillmentPositionsId = src.OutboundPosId,
                FulfillmentStuecklistenPositionsId = src.PartItemPosId,
                fVkNetto = Convert.ToDecimal(src.PriceNetto),
                fMwSt = Convert.ToDecimal(src.Vat),
                fRabatt = Convert.ToDecimal(src.Discount),
            };
        }

        /// <summary>
        /// Only the value of BillingPosType.Product is remapped, to 1. Any other value, for example
        /// 3, is returned unchanged as 3.
        /// </summary>
        internal static int GetPosType(int posType)
        {
            return posType == (int)BillingPosType.Product ? 1 : posType;
        }
    }
}
