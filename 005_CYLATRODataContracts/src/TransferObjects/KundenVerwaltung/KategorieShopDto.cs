/*
 * Links a KategorieKey to a ShopKey, and both are null until assigned.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    public class KategorieShopDto
    {
        public KategorieKey KategorieKey { get; set; } = null!;
        public ShopKey ShopKey { get; set; } = null!;
    }
}
