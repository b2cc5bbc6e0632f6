/*
 * Counting record for a place: IstMenge and SollMenge as doubles, plus an InvGezaehlt bool.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz
{
  public class MobileWarenLagerPlatzInventurDto : MobileWarenLagerPlatzDto
  {
    [DataMember]
    public double IstMenge { get; set; }

    [DataMember]
    public double SollMenge { get; set; }

    [DataMember]
    public bool InvGezaehlt { get; set; }
  }
}
