/*
 * Result that pairs the WarenLagerPlatzKey of a place with a Menge stored as a double.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobilePlatzWarenBuchungSuccessfullDto
  {
    [DataMember]
    public Keys.WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }
    [DataMember]
    public double Menge { get; set; }
  }
}
