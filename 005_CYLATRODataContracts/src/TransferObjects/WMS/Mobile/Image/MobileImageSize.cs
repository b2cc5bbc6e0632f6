/*
 * Selects Preview (0) or Full (1) size for a mobile image.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Image
{
    public enum MobileImageSize
    {
        Preview = 0,
        Full = 1,
    }
}
