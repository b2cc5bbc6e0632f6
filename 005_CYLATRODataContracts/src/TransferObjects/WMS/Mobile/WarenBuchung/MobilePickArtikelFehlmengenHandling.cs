/*
 * Options for a picking shortfall, with None at 0 as the default.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
    public enum MobilePickArtikelFehlmengenHandling
    {
        None = 0,
        NeuReservieren = 1,
        NichtReservieren = 2,
        AnderesMhdCharge = 3,
    }
}
