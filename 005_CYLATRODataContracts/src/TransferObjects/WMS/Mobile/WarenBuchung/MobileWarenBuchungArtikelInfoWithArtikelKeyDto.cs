/*
 * Booking entry that adds an ArtikelKey to Charge, Mhd and Menge; the single and batch booking
 * requests use it.
 */
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Seriennummer;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileWarenBuchungArtikelInfoWithArtikelKeyDto : MobileWarenBuchungArtikelInfo
  {
    [DataMember]
    public Keys.ArtikelKey ArtikelKey { get; set; }

  }
}
