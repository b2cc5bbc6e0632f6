/*
 * Inbound entry that adds a double EkNetto to the serial-number entry; MobileEinlagerungDto lists
 * these.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileWarenBuchungArtikelInfoEinlagerungDto : MobileWarenBuchungArtikelInfoWithSeriennummerDto
  {
    public double EkNetto { get; set; }
  }
}
