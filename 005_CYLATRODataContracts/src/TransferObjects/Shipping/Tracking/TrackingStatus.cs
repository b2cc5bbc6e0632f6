/*
 * Five states numbered 0 to 4 in declaration order; Erzeugt is the default value.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
    public enum TrackingStatus
    {
        Erzeugt,
        Unterwegs,
        Zugestellt,
        Problem,
        Info
    }
}
