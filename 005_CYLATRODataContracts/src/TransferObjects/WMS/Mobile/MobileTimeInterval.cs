/*
 * Time granularity Month, Day or Hour, with the explicit, non-consecutive values 3, 5 and 6.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
    public enum MobileTimeInterval
    {
        Month = 3,
        Day = 5,
        Hour = 6,
    }
}
