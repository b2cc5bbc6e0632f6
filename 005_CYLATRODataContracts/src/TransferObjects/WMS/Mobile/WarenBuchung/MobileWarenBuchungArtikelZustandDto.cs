/*
 * Single booking request extended with a serial-number list, a ChangeRetourePos flag and a
 * RetourePosKey; all three are serialized without DataMember attributes.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileWarenBuchungArtikelZustandDto : MobileSingleWarenBuchungDto
  {
    public List<MobileEnteredSeriennummerDto> Seriennummern { get; set; }

    public bool ChangeRetourePos { get; set; }

    public Keys.RetourePosKey RetourePos { get; set; }
  }
}
