/*
 * Booking mode for goods postings: Direkt (0) or Streckenlager (1).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
    public enum MobileLagerWarenBuchungMode
    {
        Direkt = 0,
        Streckenlager = 1,
    }
}
