/*
 * Maps the numeric error codes of the shop interface to named values, most of them tied by a
 * Display attribute to a resource in VerkaufswegeResources named ShopHttpCodes_ plus the code.
 */
using System.ComponentModel.DataAnnotations;

using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared
{
    /// <summary> 
    /// Fehlercodes der Shop-Schnittstelle
    /// 
    /// 0 - NO_ERROR
    /// 1 - DB_ERROR
    /// 3 - LOGIN
    /// 4 - AUTH
    /// 5 - BAD_INPUT
    /// 6 - AUTH_INVALID
    /// 7 - AUTH_CLOSED
    /// 8 - Customer
    /// 9 - eBay
    /// 10001 - KomischerReturn
    /// </summary> 
    public enum ShopHttpCodes
    {
        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_0")]
        NoError = 0,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_1")]
        DbError = 1,

        /// <summary>
        /// No member has the value 2, so a code of 2 cast to this enum keeps its number but matches
        /// no name and no Display entry.
        /// </summary>
        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_3")]
        Login = 3,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_4")]
        Auth = 4,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_5")]
        BadInput = 5,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_6")]
        AuthInvalid = 6,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_7")]
        AuthClosed = 7,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_8")]
        Customer = 8,

        [Display(ResourceType = typeof(VerkaufswegeResources), Name = "ShopHttpCodes_9")]
        EbayError = 9,

        /// <summary>
        /// This is the only member without a Display attribute, so it has no resource text, and its
        /// value lies far outside the 0 to 9 range of the others.
        /// </summary>
        KomischerReturn = 10001
    }
}
