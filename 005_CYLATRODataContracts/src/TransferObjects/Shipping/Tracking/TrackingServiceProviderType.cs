/*
 * Four carrier values, numbered 0 to 3 in declaration order.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
    public enum TrackingServiceProviderType
    {
        DHL,
        DPD,
        Hermes,
        UPS
    }
}
