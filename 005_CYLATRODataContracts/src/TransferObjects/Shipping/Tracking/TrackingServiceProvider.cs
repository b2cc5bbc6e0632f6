/*
 * Tracking carrier; None (0) is the default, then DHL and DPD.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking;

public enum TrackingServiceProvider
{
    None = 0,
    DHL = 1,
    DPD = 2
}
