/*
 * Maps per-article billing position info between the contract DTO and the B2B network database
 * model, in both directions. Single-item mappings are lifted to sequences through Select. The two
 * directions carry different field sets.
 */
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Data.Contracts.Keys;

using cylatroDatabase.classes.Models.B2BNetzwerk;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    internal static class BillingInfoDtoMapper
    {
        /// <summary>
        /// Reads ArtikelKey and SteuerklasseKey without null checks, so both must be set. Only the
        /// article number, name, net sales price and tax class are written; the cost price and
        /// sales unit stay unset on the new model.
        /// </summary>
        internal static cylatroFulfillmentBillingPosInfo MapToCylatroFulfillmentBillingPosInfo(this BillingPositionInfoDto src)
        {
            return new cylatroFulfillmentBillingPosInfo
            {
                kArtikel = src.ArtikelKey.kArtikel,
                cArtNr = src.ProductSku,
                fVKNetto = src.PriceNetto,
                cName = src.ProductName,
                kSteuerklasse = src.SteuerklasseKey.kSteuerklasse,
            };
        }

        /// <summary>
        /// Lazy: the mapping runs when the result is enumerated.
        /// </summary>
        internal static IEnumerable<cylatroFulfillmentBillingPosInfo> MapToCylatroFulfillmentBillingPosInfoList(this IEnumerable<BillingPositionInfoDto> src)
        {
            return src.Select(MapToCylatroFulfillmentBillingPosInfo);
        }


        /// <summary>
        /// The reverse direction also carries cost price and sales unit. Those two fields are not
        /// written back by MapToCylatroFulfillmentBillingPosInfo, so a round trip loses them.
        /// </summary>
        internal static BillingPositionInfoDto MapToBillingInfoDto(this cylatroFulfillmentBillingPosInfo src)
        {
            // Key objects are always created from the raw column values, so a zero kArtikel or
            // kSteuerklasse yields a key holding 0 rather than null.
            return new BillingPositionInfoDto
            {
                ArtikelKey = new ArtikelKey(src.kArtikel),
                ProductSku = src.cArtNr,
                PriceNetto = src.fVKNetto,
                CostNetto = src.fEKNetto,
                ProductUnit = src.cVerkaufsEinheit,
                ProductName = src.cName,
                SteuerklasseKey = new SteuerklasseKey(src.kSteuerklasse),
            };
        }

        /// <summary>
        /// Lazy counterpart of MapToCylatroFulfillmentBillingPosInfoList for the reverse direction.
        /// </summary>
        internal static IEnumerable<BillingPositionInfoDto> MapToBillingInfoDtoList(this IEnumerable<cylatroFulfillmentBillingPosInfo> src)
        {
            return src.Select(MapToBillingInfoDto);
        }



    }
}
