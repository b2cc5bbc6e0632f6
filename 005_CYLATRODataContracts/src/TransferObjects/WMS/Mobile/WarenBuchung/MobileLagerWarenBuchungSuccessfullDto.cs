/*
 * Result holder that returns just a single WarenlagerKey.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileLagerWarenBuchungSuccessfullDto 
  {
    [DataMember]
    public Keys.WarenlagerKey WarenLagerKey { get; set; }
  }
}
