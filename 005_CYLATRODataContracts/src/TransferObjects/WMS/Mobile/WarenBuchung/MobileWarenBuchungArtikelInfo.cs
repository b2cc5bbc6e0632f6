/*
 * Base booking entry holding Charge, Mhd and a double Menge; the ArtikelKey, Artikel-string and
 * serial-number entries all derive from it.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileWarenBuchungArtikelInfo
  {
    [DataMember]
    public string Charge { get; set; }

    [DataMember]
    public DateTime Mhd { get; set; }
    
    [DataMember]
    public double Menge { get; set; }
  }
}
