/*
 * Carries only a Kommentar string for a place-level booking request.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobilePlatzWarenBuchungDto
  {
    [DataMember]
    public string Kommentar { get; set; }
  }
}
