/*
 * Batch booking request: a list of entries, each with ArtikelKey, Charge, Mhd and Menge, plus one
 * Kommentar shared by all of them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileSammelWarenBuchungDto
  {
    [DataMember]
    public List<MobileWarenBuchungArtikelInfoWithArtikelKeyDto> Artikel { get; set; }

    [DataMember]
    public string Kommentar { get; set; }
  }
}
