/*
 * Holds the reserved PlattformKey values used across the program and maps a ShopTyp to the key of
 * the platform it belongs to; shop types without a case throw ArgumentOutOfRangeException.
 */
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using System;

namespace CYLATRO.Data.Contracts.Keys
{
    public static class PlattformKeyConstants
    {
        #region Reservierte Werte

        public static PlattformKey Wawi = new PlattformKey(1);
        public static PlattformKey Webshop = new PlattformKey(2);

        /// <summary>
        /// Amazon and Ebay take their numbers from the internal start constants below; being const,
        /// those already have their values when these field initializers run.
        /// </summary>
        public static PlattformKey Amazon = new PlattformKey(AmazonStartKey);
        public static PlattformKey Ebay = new PlattformKey(EbayStartKey);
        public static PlattformKey CylatroFulfillmentNetzwerk = new PlattformKey(6);
        public static PlattformKey Pos = new PlattformKey(7);
        public static PlattformKey Scx = new PlattformKey(8);
        public static PlattformKey Ausgabe = new PlattformKey(10001);
        public static PlattformKey WmsPacktisch = new PlattformKey(10002);

        public static PlattformKey Unicorn = new PlattformKey(140);

        /// <summary>
        /// Unlike the shared field instances above, each access builds a fresh key with 0.
        /// </summary>
        public static PlattformKey NoType => new PlattformKey(0);

        #endregion

        internal const int AmazonStartKey = 50;
        internal const int EbayStartKey = 30;

        public static PlattformKey MapShopTypToPlatformKey(ShopTyp destinationShopTyp)
        {
            switch (destinationShopTyp)
            {
                case ShopTyp.B2BNetzwerk: return CylatroFulfillmentNetzwerk;
                // Wawi, Connector and BI all map to the Webshop key, not to Wawi.
                case ShopTyp.Wawi:
                case ShopTyp.Connector:
                case ShopTyp.BI: return Webshop;
                case ShopTyp.Unicorn: return Unicorn;
                case ShopTyp.Pos: return Pos;
                case ShopTyp.Scx: return Scx;
                default: throw new ArgumentOutOfRangeException(nameof(destinationShopTyp), destinationShopTyp, null);
            }
        }
    }
}
