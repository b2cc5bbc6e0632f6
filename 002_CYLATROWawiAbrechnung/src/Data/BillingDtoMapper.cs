/*
 * Reshapes billing DTOs into order DTOs, and their billing positions into outbound position DTOs,
 * for creating an order from a billing. The list helpers apply the single-item mappings through
 * Select. Order positions are mapped eagerly inside MapToOrderDto.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    internal static class BillingDtoMapper
    {
        /// <summary>
        /// CreatedAt and DeliveryDate are both the local time at mapping; the billing period dates
        /// are not used. Address and customer keys are rebuilt as new key objects, and a null stays
        /// null. The billing number becomes OutboundNumber. ToList runs the position mapping right
        /// away.
        /// </summary>
        internal static OrderDto MapToOrderDto(this BillingDto src)
        {
            return new OrderDto
            {
                CreatedAt = DateTime.Now,
                RechnungsadresseKey = src.RechnungsadresseKey != null ? new AdresseKey(src.RechnungsadresseKey.kAdresse) : null,
                LieferadresseKey = src.LieferadresseKey != null ? new AdresseKey(src.LieferadresseKey.kAdresse) : null,
                CustomerKey = src.CustomerKey == null ? null : new KundeKey(src.CustomerKey.kKunde),
                OrderNumber = src.OrderNumber,
                OutboundNumber = src.BillbingNumber,
                OrderKey = src.OrderKey,
                DeliveryDate = DateTime.Now,
                Description = src.Description,
                Note = src.Note,
                Positions = src.Positions.MapToOutboundPosDtoList().ToList(),
                FirmaKey = src.CompanyKey,
            };
        }

        /// <summary>
        /// Lazy: each BillingDto is mapped only when the result is enumerated, and again on every
        /// enumeration.
        /// </summary>
        internal static IEnumerable<OrderDto> MapToOrderDtoList(this IEnumerable<BillingDto> src)
        {
            return src.Select(MapToOrderDto);
        }

        /// <summary>
        /// ArtikelKey is dereferenced without a null check, so every billing position needs an
        /// article key. Vat, PriceNetto and Discount are cast from decimal to double. PriceBrutto,
        /// ProductUnit and BillingKey are not carried over.
        /// </summary>
        internal static OutboundPosDto MapToOutboundPosDto(this BillingPosDto src)
        {
            return new OutboundPosDto
            {
                FulfillmentProductKey = new ArtikelKey(src.ArtikelKey.kArtikel),
                Quantity = src.Quantity,
                PositionType = (int)src.Type,
                ProductName = src.ProductName,
                Sku = src.ProductSku,
                Sort = src.Sort,
                Vat = (double)src.Vat,
                PriceNetto = (double)src.PriceNetto,
                Hint = src.Hint,
                Discount = (double)src.Discount
            };
        }

        /// <summary>
        /// Lazy like MapToOrderDtoList; the positions are mapped as the caller enumerates.
        /// </summary>
        internal static IEnumerable<OutboundPosDto> MapToOutboundPosDtoList(this IEnumerable<BillingPosDto> src)
        {
            return src.Select(MapToOutboundPosDto);
        }
    }
}
