/*
 * Booking entry that identifies the article by an Artikel string instead of a key.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileWarenBuchungArtikelInfoWithArtikelSpeicherDto : MobileWarenBuchungArtikelInfo
  {
    [DataMember]
    public string Artikel { get; set; }
  }
}
