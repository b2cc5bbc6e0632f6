/*
 * Extension method that translates a ShopTyp into a PlattformKey through a switch expression.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    public static class ShopTypExtensions
    {
        public static PlattformKey MapShopTypToPlatformKey(this ShopTyp destinationShopTyp)
        {
            // Wawi, Connector and BI all map to Webshop, so the mapping cannot be reversed:
            // ShopTyp.Connector yields PlattformKeyConstants.Webshop. Any value not listed,
            // including an integer cast to ShopTyp, throws ArgumentOutOfRangeException carrying
            // that value.
            return destinationShopTyp switch
            {
                ShopTyp.B2BNetzwerk => PlattformKeyConstants.CylatroFulfillmentNetzwerk,
                ShopTyp.Wawi or ShopTyp.Connector or ShopTyp.BI => PlattformKeyConstants.Webshop,
                ShopTyp.Unicorn => PlattformKeyConstants.Unicorn,
                ShopTyp.Pos => PlattformKeyConstants.Pos,
                ShopTyp.Scx => PlattformKeyConstants.Scx,
                _ => throw new ArgumentOutOfRangeException(nameof(destinationShopTyp), destinationShopTyp, null)
            };
        }
    }
}
