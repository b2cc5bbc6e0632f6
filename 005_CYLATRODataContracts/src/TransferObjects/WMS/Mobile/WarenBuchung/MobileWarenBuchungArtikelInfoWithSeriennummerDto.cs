/*
 * Extends the keyed booking entry with a list of entered serial numbers; the inbound entry type
 * derives from it.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileWarenBuchungArtikelInfoWithSeriennummerDto : MobileWarenBuchungArtikelInfoWithArtikelKeyDto
  {
    public List<MobileEnteredSeriennummerDto> Seriennummern { get; set; }
  }
}
