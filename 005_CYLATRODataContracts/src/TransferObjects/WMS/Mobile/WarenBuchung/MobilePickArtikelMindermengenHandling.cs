/*
 * Choices for a picked short quantity, whose values jump from 2 to 4 and skip 3.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
    public enum MobilePickArtikelMindermengenHandling
    {
        None = 0,
        NichtAusbuchen = 1,
        Ausbuchen = 2,
        Ueberspringen = 4,
    }
}
