/*
 * Request carrying only a Kommentar and a Mode value of type MobileLagerWarenBuchungMode.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileLagerWarenBuchungDto
  {
    [DataMember]
    public string Kommentar { get; set; }

    [DataMember]
    public MobileLagerWarenBuchungMode Mode { get; set; }
  }
}
