/*
 * Status of a Kommissionierwagen: Leer (0) or InBearbeitung (1).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
    public enum MobileKommissionierwagenStatus
    {
        Leer = 0,
        InBearbeitung = 1,
    }
}
