/*
 * Single booking request: one keyed entry with Charge, Mhd and Menge, plus a Kommentar;
 * MobileWarenBuchungArtikelZustandDto derives from it.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileSingleWarenBuchungDto
  {
    [DataMember]
    public MobileWarenBuchungArtikelInfoWithArtikelKeyDto ArtikelInfo { get; set; }

    [DataMember]
    public string Kommentar { get; set; }
  }
}
